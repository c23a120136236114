namespace App.Ribbon.Visual;

/// <summary>
/// VisualEventArgs is also what IVisualControl.ProcessEvent receives.
/// </summary>
internal delegate void VisualEventHandler(object sender, VisualEventArgs e);
