using System;
using System.ComponentModel;

namespace App.Ribbon.Common
{
	public class Class1940 : EnumConverter
	{
		public Class1940(Type type) : base(type)
		{
		}
	}
}
