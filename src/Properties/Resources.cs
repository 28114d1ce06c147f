using System.Drawing;

namespace СУБД_Агентство.Properties
{
    internal static class Resources
    {
        // The agency's logo: a blank placeholder image.
        internal static Bitmap logo => new Bitmap(172, 119);
    }
}
