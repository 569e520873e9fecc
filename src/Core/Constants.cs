/*
 * Collects shared constants: language codes, format strings for files, titles, headings, route
 * parts and mail links, identity claim names, route-value keys and a default page size of 20. It
 * also holds a VAT rate that is loaded from configuration.
 */
using Core.Resources;
using Core.Util;


namespace Core
{
	public partial class Constants
	{
        public static string DefaultLanguage = "th";
        public const string LanguageThaiLong = "th-TH";

        public const string LanguageEnglishLong = "en-US";

		public const string LanguageThai = "th";

		public const string LanguageEnglish = "en";
		
        public const string FileFormat = "{0}.{1}";
        public const string TypeAreaFormat = "{0}" + " » " + "{1}";
        public const string TitleFormat = "{0}" + " - " + "{1}";
        public const string TitleFormat2 = "{0}" + " | " + "{1}";
        public const string HeadingFormat = "{0}" + " - " + "{1}";
        /// <summary>
        /// Doubled braces are literal, so formatting with "siteId" gives "{siteId}/", a route
        /// template segment.
        /// </summary>
        public const string RoutePartFormat = "{{{0}}}/";
        /// <summary>
        /// The same argument fills both the mailto target and the link text.
        /// </summary>
        public const string EmailFormat = "<a href=\"mailto:{0}\">{0}</a>";

        /// <summary>
        /// This is read when the Constants type is initialized, so ConfigurationManager must be
        /// loaded first. A missing key or a non-numeric value makes that initialization throw.
        /// </summary>
        public static int VATRate = int.Parse(ConfigurationManager.GetAppSetting("VATRate"));

        public static string IdentityExpirationClaim = "gismoExpireUtc";
        public static string IdentityPermission = "permission";
        public static string IdentityScope = "scope";
        public static string IdentityObneVioSMEs = "ObneVio-SMEs";
        public static string IdentityObneVioSMEsMobileRef = "ObneVio-SMEs-MobileRef";

        public static string SharedRoutePrefix = "S_";
        public static string ServerIp = "172.31.17.75";

        public static string ACTION = "action";
        public static string CONTROLLER = "controller";
        public static string AREA = "area";
        public static string NAMESPACES = "namespaces";

        public static int PageSize = 20;
    }
}
