/*
 * Internal enum that gives its 22 members explicit, distinct, non-sequential integer values, so
 * the underlying numbers do not follow declaration order.
 */
namespace App.Ribbon.Persistence;

internal enum LayoutCodeKind
{
	Value0 = 0,
	Value1 = 238,
	Value2 = 221,
	Value3 = 10,
	Value4 = 204,
	Value5 = 1,
	Value6 = 2,
	Value7 = 3,
	Value8 = 4,
	Value9 = 15,
	Value10 = 5,
	Value11 = 6,
	Value12 = 7,
	Value13 = 187,
	Value14 = 170,
	Value15 = 8,
	Value16 = 9,
	Value17 = 11,
	Value18 = 119,
	Value19 = 136,
	Value20 = 153,
	Value21 = 102
}
