/*
 * Plain holder for a login outcome; the empty constructor leaves every field at its default until
 * the caller fills it.
 */
namespace Miderel.Web.Meta
{
	using System;
	using System.Runtime.CompilerServices;

	internal class WebLoginResult
	{
		public bool Result;
		public string Info;
		public byte ErrCode;
		public double ServerVersion;
		public string LastLoginIp;
		public DateTime LastLoginDt;
		public string UpdateLink;

		public WebLoginResult() 
		{
		}
	}
}
