using System;
using System.ComponentModel;

namespace App.Ribbon.Common
{
	public class Class1935 : EnumConverter
	{
		public Class1935(Type type) : base(type)
		{
		}
	}
}
