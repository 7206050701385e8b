/*
 * Sends text to standard output or standard error through one shared object; Logger writes its
 * console lines through WriteLineToError, and the protected constructor, virtual methods and
 * Instance setter let a subclass capture that output.
 */
using System;

namespace VelneTro.BRK.BRKCommon
{
	public class ConsoleWriter
	{
		private static ConsoleWriter instance = null;

		protected ConsoleWriter()
		{ }

		/// <summary>
		/// Built on first read; setting null makes the next read create a new default writer.
		/// </summary>
		public static ConsoleWriter		Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new ConsoleWriter();
				}
				return instance;
			}

			set
			{
				instance = value;
			}
		}

		public virtual void Write(string value)
		{
			Console.Out.Write(value);
		}

		public virtual void WriteLine(string value)
		{
			Console.Out.WriteLine(value);
		}

		public virtual void WriteToError(string value)
		{
			Console.Error.Write(value);
		}

		public virtual void WriteLineToError(string value)
		{
			Console.Error.WriteLine(value);
		}
	}
}
