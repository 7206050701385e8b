/*
 * Wraps a native call that fills a buffer with a SPNEGO token for a named principal. The call sits
 * behind a replaceable factory so tests can supply a subclass that overrides the virtual method.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace VelneTro.Brk.RealmLib
{
    public class SsoWrapper
    {
        protected SsoWrapper() { }

        private static SsoWrapper instance;
        public static SsoWrapper Factory
        {
            get
            {
                // With no instance set, each read returns a new wrapper without storing it. Only
                // an instance assigned through the setter is reused.
                if (instance == null)
                {
                    return new SsoWrapper();
                }
                else
                {
                    return instance;
                }
            }
            set
            {
                instance = value;
            }
        }

        public virtual int GetSpnegoTokenForPrincipal(string principleName,
                                                      StringBuilder tokenBuffer,
                                                      int bufferSize)
        {
            try
            {
                return NativeMethods.getSPNEGOTokenForPrincipal(principleName, tokenBuffer, bufferSize);
            }
            catch (System.DllNotFoundException)
            {
                // A missing native library gives 0 instead of an exception. Other load failures,
                // such as a missing entry point, still throw.
                return 0;
            }
        }

        internal static class NativeMethods
        {
            /// <summary>
            /// CharSet.Unicode marshals the principal name as UTF-16. The StringBuilder is passed
            /// as a buffer that the native code writes into.
            /// </summary>
            [DllImport("SSOLib.dll", EntryPoint = "getSPNEGOTokenForPrincipal", CharSet = CharSet.Unicode)]
            internal static extern int getSPNEGOTokenForPrincipal(string principleName,
                                                                  StringBuilder tokenBuffer,
                                                                  int bufferSize);
        }
    }
}
