using Branorex.Ribbon;

namespace App.Ribbon.Hosting;

/// <summary>
/// Exposes the Branorex.Ribbon sensor through a read-only property.
/// </summary>
internal interface ISensorProvider
{
	RibbonSensor Sensor { get; }
}
