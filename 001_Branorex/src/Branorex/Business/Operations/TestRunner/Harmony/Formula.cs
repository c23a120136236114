/*
 * Derives up to three colors from a start color by per-variable HSL rules and returns them after
 * the start color in a four-slot array. BuildColors turns the start color into integer hue,
 * saturation and lightness, with saturation and lightness scaled to 0–100, and stores them in both
 * _baseItem and _prevItem. For each entry of Variables, SetAttribute resolves each channel's base:
 * "base" gives the start value, "prev" gives the previous variable's result, and any other text is
 * parsed as an integer. The channel offset is then added, and the sum is written back to
 * _prevItem. Slots that no variable reaches keep "none".
 */
using System;
using System.Collections.Generic;
using App.Delegates;
using Branorex.Graph;

namespace Branorex.Business.Operations.TestRunner.Harmony
{
  [Dependency(typeof (Paints))]
  [Dependency(typeof (BaseColor), DependencyType = DependencyType.Thumbnail)]
  public sealed class Formula : Operation
  {
    private const string HueBase = "HueBase";
    private const string HueVal = "HueVal";
    private const string LightBase = "LightBase";
    private const string LightVal = "LightVal";
    private const string SatBase = "SatBase";
    private const string SatVal = "SatVal";
    private Dictionary<string, int> _baseItem;

    private Dictionary<string, int> _prevItem;

    public override int ThumbnailWidth
    {
      get { return 60; }
    }

    public override int ThumbnailHeight
    {
      get { return 20; }
    }

    /// <summary>
    /// Matching ignores case, so "Base" or "PREV" also resolve. This must run after BuildColors has
    /// filled both dictionaries.
    /// </summary>
    private int SetAttribute(string att, string value)
    {
      int val;
      switch (value.ToLowerInvariant())
      {
        case "base":
          val = _baseItem[att];
          break;
        case "prev":
          val = _prevItem[att];
          break;
        default:
          val = Convert.ToInt32(value);
          break;
      }

      return val;
    }

    public string[] BuildColors(string startColor)
    {
      ArtColor pre = ArtColor.FromString(startColor);

      var dictionary = new Dictionary<string, int>();
      dictionary.Add(HueBase, Convert.ToInt32(pre.Hsl.H));
      dictionary.Add(SatBase, Convert.ToInt32(pre.Hsl.S*100f));
      dictionary.Add(LightBase, Convert.ToInt32(pre.Hsl.L*100f));
      _baseItem = dictionary;

      // A separate dictionary is needed so that writes to _prevItem leave the start values in
      // _baseItem unchanged.
      var dictionary2 = new Dictionary<string, int>();
      dictionary2.Add(HueBase, Convert.ToInt32(pre.Hsl.H));
      dictionary2.Add(SatBase, Convert.ToInt32(pre.Hsl.S*100f));
      dictionary2.Add(LightBase, Convert.ToInt32(pre.Hsl.L*100f));
      _prevItem = dictionary2;

      int slotIndex = 1;

      var result = new[] {startColor, "none", "none", "none"};
      foreach (Variable variable in Variables.Values)
      {
        int baseValue = SetAttribute(HueBase, variable.Attributes[HueBase]);
        int offset = Convert.ToInt32(variable.Attributes[HueVal]);
        // For example, a previous hue of 200 with HueBase "prev" and HueVal 20 gives 220. The next
        // variable then sees 220 as "prev".
        int newHue = _prevItem[HueBase] = baseValue + offset;
        baseValue = SetAttribute(SatBase, variable.Attributes[SatBase]);
        offset = Convert.ToInt32(variable.Attributes[SatVal]);
        int newSaturation = _prevItem[SatBase] = baseValue + offset;
        baseValue = SetAttribute(LightBase, variable.Attributes[LightBase]);
        offset = Convert.ToInt32(variable.Attributes[LightVal]);
        int newLightness = _prevItem[LightBase] = baseValue + offset;

        // Saturation and lightness are scaled back to fractions, so 45 becomes 0.45.
        result[slotIndex] = ArtColor.FromHsl(newHue, (float) newSaturation/100f, (float) newLightness/100f).ToWeb();
        slotIndex++;
      }

      return result;
    }
  }
}
