/*
 * Pairs a success flag with a message string; the parameterless form means success with empty
 * text.
 */
namespace Miderel.Base
{
	using System.Runtime.CompilerServices;

	internal class ReturnInfo
	{
		public bool Result;
		public string Info;

		public ReturnInfo() 
		{
			this.Result = true;
			this.Info = "";
		}

		/// <summary>
		/// Passing only a message yields a failure result.
		/// </summary>
		public ReturnInfo(string pInfo) 
		{
			this.Result = true;
			this.Info = "";
			this.Result = false;
			this.Info = pInfo;
		}

		public ReturnInfo(bool pResult, string pInfo) 
		{
			this.Result = true;
			this.Info = "";
			this.Result = pResult;
			this.Info = pInfo;
		}
	}
}
