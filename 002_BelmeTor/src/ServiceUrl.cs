// The one service setting: with EVNELIA_SERVICES set (e.g. http://127.0.0.1:18090) a fixed URL
// https://host/path named in the code goes to $EVNELIA_SERVICES/host/path; unset, nothing changes.
using System;

namespace BelmeTor
{
    internal static class ServiceUrl
    {
        internal static string Map(string url)
        {
            string services = Environment.GetEnvironmentVariable("EVNELIA_SERVICES");
            if (string.IsNullOrEmpty(services)) return url;
            int scheme = url.IndexOf("://", StringComparison.Ordinal);
            return services.TrimEnd('/') + "/" + (scheme < 0 ? url : url.Substring(scheme + 3));
        }
    }
}
