/*
 * Declares three public skin mode values, Mode0 through Mode2, with underlying values 0 to 2.
 */
namespace App.Skinning
{
	public enum SkinMode
	{
		Mode0,
		Mode1,
		Mode2
	}
}
