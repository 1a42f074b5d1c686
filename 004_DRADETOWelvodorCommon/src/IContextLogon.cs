/*
 * Context that may accept a network credential logon and exposes its Translate instance.
 */
using System;
using System.Net;

namespace DRADETO.Welvodor.Common
{
	public interface IContextLogon
	{
		Boolean LogonEnabled { get; }

		void Logon(NetworkCredential credential);

		Translate Translate { get; }
	}
}
