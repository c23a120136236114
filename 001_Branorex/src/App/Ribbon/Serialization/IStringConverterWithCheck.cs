/*
 * Extends IStringConverter with a boolean CanConvertFrom test on strings.
 */
namespace App.Ribbon.Serialization;

internal interface IStringConverterWithCheck : IStringConverter
{
	bool CanConvertFrom(string strValue);
}
