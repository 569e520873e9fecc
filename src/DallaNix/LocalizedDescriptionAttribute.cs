using Core.Resources;
using System.ComponentModel;

namespace Dallanix
{
        /// <summary>
        /// Custom description attribute to support localization for enums
        /// </summary>
        public class LocalizedDescriptionAttribute : DescriptionAttribute
        {
            /// <summary>
            /// Constructs a new instance of the <see cref="LocalizedDescriptionAttribute" /> class.
            /// </summary>
            /// <param name="resourceId">The resource id</param>
            public LocalizedDescriptionAttribute(string resourceId) : base(LblETax.ResourceManager.GetString(resourceId))
            {
        
            }

        }
}
