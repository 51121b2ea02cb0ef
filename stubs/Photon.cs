// Stand-in for the Photon client (a game server's client, not rebuilt): only the names the scripts
// use. Nothing calls them.

namespace ExitGames.Client.Photon
{
    /// <summary>
    /// Empty; a namespace exists only where a type is declared in it, and the scripts name this one.
    /// </summary>
    public class PhotonPeer
    {
    }
}

/// <summary>
/// Named by IPunObservable; nothing calls it.
/// </summary>
public class PhotonStream
{
}

/// <summary>
/// Named by IPunObservable; nothing calls it.
/// </summary>
public struct PhotonMessageInfo
{
}
