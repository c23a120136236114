/*
 * EnumConverter that passes the given enum type to its base and adds nothing else.
 */
using System;
using System.ComponentModel;

namespace App.Ribbon.Common
{
	public class RibbonEnumConverter : EnumConverter
	{
		public RibbonEnumConverter(Type type) : base(type)
		{
		}
	}
}
