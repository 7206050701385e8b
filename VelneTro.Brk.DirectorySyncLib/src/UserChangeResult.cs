namespace VelneTro.Brk.DirectorySyncLib
{
    /// <summary>
    /// Represents the result of an attempted change to a BlackBerry user. Can contain an optional message.
    /// </summary>
    public class UserChangeResult
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UserChangeResult"/> class.
        /// </summary>
        public UserChangeResult()
        {
            // Unknown is the default so a result is flagged until a caller sets a real code, as
            // LogUnidentifiableUserWarning does.
            this.Code = UserChangeResultCode.Unknown;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UserChangeResult"/> class.
        /// </summary>
        /// <param name="code">status code of these results</param>
        public UserChangeResult(UserChangeResultCode code)
        {
            // Message stays null when only a code is given.
            this.Code = code;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UserChangeResult"/> class.
        /// </summary>
        /// <param name="code">status code of these results</param>
        /// <param name="message">message for these results</param>
        public UserChangeResult(UserChangeResultCode code, string message)
        {
            this.Code = code;
            this.Message = message;
        }

        #region Public Properties

        /// <summary>
        /// Gets or sets a value representing the result code.
        /// </summary>
        public UserChangeResultCode Code
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value representing a message associated with the result code.
        /// </summary>
        public string Message
        {
            get;
            set;
        }

        #endregion
    }
}
