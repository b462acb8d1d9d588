// Stand-in for the EDM schema resources (System.Data.Resources.*.xsd) that Mono's System.Data.Entity.dll
// lacks: without them loading the model's metadata fails in XmlSchema.Read. EntityFramework.dll 6.4.4 holds
// the same resources under the same names, so a ResourceResolve handler answers those names with it. It is
// installed before the first HWorkEntities context is built.
using System;
using System.Linq;
using System.Reflection;

namespace HWmanagementDB
{
    public partial class HWorkEntities
    {
        static HWorkEntities()
        {
            Assembly ef6 = typeof(System.Data.Entity.DbContext).Assembly;
            AppDomain.CurrentDomain.ResourceResolve += (sender, args) =>
                ef6.GetManifestResourceNames().Contains(args.Name) ? ef6 : null;
        }
    }
}
