#pragma warning disable 1591

namespace ISDS
{
    /// <summary>
    /// Typ prihlašování v ISDS
    /// </summary>
    public enum LoginType
    {
        /// <summary>
        /// heslem
        /// </summary>
        Password,
        /// <summary>
        /// jmenným certifikátem
        /// </summary>
        Cert,
        /// <summary>
        /// certifikátem hostitelské aplikace
        /// </summary>
        HostCert,
        /// <summary>
        /// uživatelským certifikátem
        /// </summary>
        UserCert,
        /// <summary>
        /// bez přihlášení
        /// </summary>
        None,
    }

    /// <summary>
    /// Typ portálu ISDS
    /// </summary>
    public enum PortalType
    {
        /// <summary>
        /// czebox
        /// </summary>
        CZebox,
        /// <summary>
        /// ostrý produkční provoz
        /// </summary>
        Prod,
    }
}
#pragma warning restore 1591
