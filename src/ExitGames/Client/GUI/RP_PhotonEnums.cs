using ExitGames.Client.Photon;
/// <summary>
/// Enums and Flags are in this file
/// </summary>

#region Application defined


#region Flags
/// <summary>
/// For use in customProperties and customEventContent as value in a primitive type (no array)
/// </summary>
[System.Flags]
public enum PropertyTypeFlag : byte
{
    /// <summary>No value is set.</summary>
    None = 0,

    /// <summary>Use this for properties which are set through Room.SetCustomProperties.</summary>
    Game = 1,

    /// <summary>Use this for properties which are set through Player.SetCustomProperties.</summary>
    Actor = 2,

    /// <summary>Use this for properties which are set through Room.SetCustomProperties and Player.SetCustomProperties.</summary>
    GameAndActor = Game | Actor
}
#endregion

#region Enums

/// <summary>
/// Selects which rigidbody values are serialized; implicit values run 0 to 2.
/// </summary>
public enum OnSerializeRigidBody
{
    OnlyVelocity,
    OnlyAngularVelocity,
    All
}

/// <summary>
/// Implicit values run 0 to 4 in declaration order, so All is 4.
/// </summary>
public enum OnSerializeTransform
{
    OnlyPosition,
    OnlyRotation,
    OnlyScale,
    PositionAndRotation,
    All
}


/// <summary>
/// Lobby types available in the enum define how matchmaking is done.
/// </summary>
/// <remarks>If you pick a type, the friends that want to play together have to pick the same lobby type.</remarks>
public enum LobbyType : byte
{
    /// <summary>This lobby is used unless another is chosen. Room name, max players and custom props are used to find matches.</summary>
    Default = 0,

    /// <summary>Matches based on SQL-like "where" clauses. Custom Lobby Properties (string keys) as SqlFilter.</summary>
    SqlLobby = 2,

    /// <summary>This lobby type lists rooms like Default does but join random which returns a higher number of
    /// results. Used in PhotonNetwork.JoinRandomRoom.</summary>
    AsyncRandomLobby = 3
}

/// <summary>
/// Byte values are explicit because they are exchanged with the server; don't renumber.
/// </summary>
public enum JoinMode : byte
{
    /// <summary>Join room normally - lets server-logic create the room, if the room doesn't exist.</summary>
    Default = 0,

    /// <summary>Create room if not existing.</summary>
    CreateIfNotExists = 1,

    /// <summary>Rejoin room.</summary>
    JoinOrRejoin = 2,

    /// <summary>Rejoin room only.</summary>
    RejoinOnly = 3
}

/// <summary>
/// Internal, so it is not visible outside this assembly.
/// </summary>
internal enum JoinType
{
    CreateRoom,
    JoinRoom,
    JoinRandomRoom,
    JoinOrCreateRoom
}

/// <summary>
/// Explicit byte values 0 to 2; Others excludes the sender, while All includes it.
/// </summary>
public enum ReceiverGroup : byte
{
    Others = 0,
    All = 1,
    MasterClient = 2
}

/// <summary>Affects how MatchMaking works. Used in OpJoinRandom.</summary>
public enum MatchmakingMode : byte
{
    /// <summary>Fills up rooms (oldest first) to get players together as fast as possible. Default.</summary>
    FillRoom = 0,

    /// <summary>Distributes players across available rooms sequentially but takes distribution over room count in account.</summary>
    SerialMatching = 1,

    /// <summary>Distributes players across available rooms completely at random.</summary>
    RandomMatching = 2
}

#endregion

#endregion

#region Application separated

/// <summary>
/// Implicit values 0 to 2 follow declaration order.
/// </summary>
public enum ServerConnection
{
    MasterServer,
    GameServer,
    NameServer
}

#endregion
#region Nested types
namespace ExitGames.Client.GUI {

    /// <summary>
    /// Implicit values 0 to 3 follow declaration order.
    /// </summary>
    public enum GizmoType
    {
        WireSphere,
        Sphere,
        WireCube,
        Cube,
    }
}
#endregion
