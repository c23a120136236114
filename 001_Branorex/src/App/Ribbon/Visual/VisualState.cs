namespace App.Ribbon.Visual;

/// <summary>
/// Four visual states, numbered 0 through 3 in declaration order.
/// </summary>
public enum VisualState
{
	Value0,
	Value1,
	Value2,
	Value3
}
