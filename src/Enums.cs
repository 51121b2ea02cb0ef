using ExitGames.Client.Photon;

/// <summary>
/// Log levels of the network client.
/// </summary>
public enum PhotonLogLevel {
    /// <summary>
    /// Show only errors. Minimal output.
    /// </summary>
    ErrorsOnly,

    /// <summary>
    /// Logs some of the workflow.
    /// </summary>
    Informational,

    /// <summary>
    /// Every available log output is used.
    /// </summary>
    Full
}

/// <summary>
/// States the network client can be in.
/// </summary>
public enum ConnectionState {
    /// <summary>Initial connection state.</summary>
    Disconnected,
    /// <summary>
    /// Disconnected is 0, so a default ConnectionState reads as Disconnected; the following states
    /// take 1 to 4 in order.
    /// </summary>
    Connecting,
    Connected,
    Disconnecting,
    InitializingApplication
}
