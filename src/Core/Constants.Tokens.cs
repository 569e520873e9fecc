/*
 * Holds fixed key strings used for routing. Callers must use the stored values, not the field
 * names, because several differ: LanguageCode is "languageId" and TagUniqueName is
 * "typeUniqueName".
 */
using Core.Resources;

namespace Core
{
    public partial class Constants
    {
        public static class Tokens
        {            
            public static string RouteName = "RouteName";
            public static string RoutePrefix = "RoutePrefix";
            public static string MainRouteName = "MainRouteName";

            public static string Area = "Area";            
            public static string ActiveArea = "ActiveArea";

            public static string SiteId = "siteId";

            public static string TopDomain = "topDomain";

            public static string LanguageCode = "languageId";
            public static string ListStyle = "listStyle";
            public static string TagUniqueName = "typeUniqueName";
        }
    }
}
