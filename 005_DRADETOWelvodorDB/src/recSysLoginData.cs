/*
 * Carries one login data row: a Type byte and a Number byte, plus Text and Data strings.
 */
using System;
using System.Data.SqlClient;

using CYVANO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.DB
{
	[Serializable]
	public class recSysLoginData : recObject
	{
		public byte		Type	{get;set;}
		public byte		Number	{get;set;}
		public string	Text	{get;set;}
		public string	Data	{get;set;}
	}
}
