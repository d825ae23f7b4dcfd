// Stand-in for the Resource class of Splat's Android assembly (Splat itself is the real package).
namespace Splat
{
    public partial class Resource
    {
        public partial class String
        {
            public static int library_name;
        }
    }
}
