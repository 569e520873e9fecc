using System.Resources;

namespace Core.Resources
{
    /// <summary>
    /// The e-Tax labels held in LblETax.resx, such as the credit/debit-note reason texts.
    /// </summary>
    public class LblETax
    {
        public static readonly ResourceManager ResourceManager = new ResourceManager("Core.Resources.LblETax", typeof(LblETax).Assembly);
    }
}
