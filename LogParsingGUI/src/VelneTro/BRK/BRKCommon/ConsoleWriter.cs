namespace VelneTro.BRK.BRKCommon
{
	using System;

	/// <summary>
	/// Console Writer wrapper class. Acts as a wrapper for System.Console which
	/// is difficult to DI without a wrapper.
	///
	/// This class is a singleton and is accessible via the instance attribute. It can also be replaced with a new instance
	/// or derived instance by replacing the instance variable with the Dependency Injection Framework of your choice.
	///
	/// Some examples and tips:
	///
	/// <code>
	/// ConsoleWriter.Instance.WriteLine("Hello");
	/// </code>
	/// </summary>
	internal class ConsoleWriter
	{
		/// <summary>
		/// This is a singleton - so we should have only one of them!
		/// </summary>
		private static ConsoleWriter instance;

		/// <summary>
		/// Returns a reference to the singleton instance of the class
		/// </summary>
		public static ConsoleWriter Instance
		{
			get
			{
				// Created on first use when nothing has been assigned through the setter.
				if (instance == null)
				{
					instance = new ConsoleWriter();
				}
				return instance;
			}
			// Lets tests or a DI container swap in a derived writer; assigning null makes the next
			// read create a fresh default instance.
			set { instance = value; }
		}

		/// <summary>
		/// Maintain singleton behavior
		/// </summary>
		protected ConsoleWriter()
		{
		}

		/// <summary>
		/// Prints to the screen. No newline is added.
		/// </summary>
		/// <param name="value">Value to print to the screen</param>
		public virtual void Write(string value)
		{
			// Console.Out is read on every call, so a later Console.SetOut redirection is picked
			// up.
			Console.Out.Write(value);
		}

		/// <summary>
		/// Prints to the screen. Newline is appended.
		/// </summary>
		/// <param name="value">Value to print to the screen</param>
		public virtual void WriteLine(string value)
		{
			Console.Out.WriteLine(value);
		}

		/// <summary>
		/// Prints to the error stream. No newline is added.
		/// </summary>
		/// <param name="value">Value to print to the screen</param>
		public virtual void WriteToError(string value)
		{
			// Goes to standard error, so it stays separate when standard output is redirected.
			Console.Error.Write(value);
		}

		/// <summary>
		/// Prints to the error stream. Newline is appended.
		/// </summary>
		/// <param name="value">Value to print to the screen</param>
		public virtual void WriteLineToError(string value)
		{
			Console.Error.WriteLine(value);
		}
	}
}
