namespace App.Ribbon.Visual;

/// <summary>
/// EventArgs108 is also what IVisualControl.ProcessEvent receives.
/// </summary>
internal delegate void VisualEventHandler(object sender, EventArgs108 e);
