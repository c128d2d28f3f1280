/*
 * Application exception that only passes its message to its base class.
 */
using System;

namespace DataAccess
{
	public class InvalidFileException : System.ApplicationException
	{
		public InvalidFileException(string msg) : base(msg)
		{
		}
	}
}
