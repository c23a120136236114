/*
 * Moves per-platform template settings out of the old options file and into a separate template
 * properties file. A fixed table pairs each platform template's property keys with the prefixed
 * attribute names that the options file's SiteTemplate operation element once held. For each
 * template the provider can find, each property that template defines takes the legacy attribute's
 * value when it is present, and otherwise keeps the template's own value. The result is written to
 * the target path whether or not the options file or the element existed.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using Branorex.IO.Fso;
using Branorex.Patterns;
using Branorex.Web.Parsers;

namespace Branorex.Business.Templates
{
    internal static class TemplatePropertiesBackward
    {
        public static void ConvertLegacyProperties(IFsoLayer fso, string targetFilePath)
        {
            // The outer key is the template name, passed both to the provider and to
            // TemplateProperties.Get. Each inner pair maps a template property key to its legacy
            // attribute name; for example, Blogger's ShowHomePage was stored as
            // BloggerShowHomePage.
            var list = new Dictionary<string, IDictionary<string, string>>
            {
                { 
                    "WordPress", new Dictionary<string, string>
                    {
                        { "ShowHomePage", "WPShowHomePage" },
                        { "HomePageName", "WPHomePageName" },
                        { "MenuSource", "WPMenuSource" },
                        { "VerticalMenuSource", "WPVerticalMenuSource" }
                    } 
                },
                { 
                    "Blogger", new Dictionary<string, string>
                    {
                        { "ShowHomePage", "BloggerShowHomePage" },
                        { "HomePageName", "BloggerHomePageName" },
                        { "ShowNavbar", "BloggerShowNavbar" },
                        { "TopMenu", "BloggerTopMenu" },
                        { "VMenu", "BloggerVMenu" }
                    } 
                },
                { 
                    "DotNetNuke", new Dictionary<string, string>
                    {
                        { "Version", "DNNVersion" },
                        { "UseStandardMenu", "DNNUseStandardMenu" },
                        { "ShowLoginTab", "DNNShowLoginTab" },
                        { "ShowUserTab", "DNNShowUserTab" },
                    } 
                },
                { 
                    "Drupal", new Dictionary<string, string>
                    {
                        { "Version", "DrupalVersion" }
                    } 
                },
                { 
                    "Joomla", new Dictionary<string, string>
                    {
                        { "Version", "JoomlaVersion" }
                    } 
                },
                { 
                    "Sharepoint", new Dictionary<string, string>
                    {
                        { "Version", "SharepointVersion" }
                    } 
                },
                { 
                    "Magento", new Dictionary<string, string>
                    {
                        { "Version", "MagentoVersion" }
                    } 
                }
            };

            var convertedProperties = new TemplateProperties();

            // When there is no options file, nothing is converted and an empty property set is
            // still written at the end.
            if (fso.FileExists(Settings.Options))
            {
                var optionsXml = XmlUtility.LoadXml(fso.ReadText(Settings.Options));
                // Legacy values are attributes on the first Operation element whose class is
                // SiteTemplate. If no such element exists, the output stays empty.
                var optionsElement = optionsXml.SelectSingleNode(@"//Operation[@class='SiteTemplate']") as XmlElement;

                if (optionsElement != null)
                {
                    foreach (var i in list)
                    {
                        var t = Singleton<TemplateProvider>.Instance.GetTemplateByName(i.Key);
                        // Templates the provider does not know are skipped, so no properties
                        // section is created for them.
                        if (t != null)
                        {
                            var t_properties = t.Properties;
                            var lt_conv = convertedProperties.Get(i.Key);

                            foreach (var ps in i.Value)
                            {
                                string v;
                                // Only keys the template itself defines are carried over, with the
                                // template's value as the fallback. For example, if the element
                                // holds WPMenuSource="Pages", WordPress MenuSource becomes
                                // "Pages"; otherwise it keeps the template's value.
                                if (t_properties.TryGetValue(ps.Key, out v))
                                {
                                    lt_conv[ps.Key] = optionsElement.HasAttribute(ps.Value) ? optionsElement.GetAttribute(ps.Value) : v;
                                }

                                optionsElement.RemoveAttribute(ps.Key);
                            }
                        }
                    }
                }
            }

            fso.Write(targetFilePath, convertedProperties.SerializeToXml());
        }
    }
}
