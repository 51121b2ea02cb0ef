using System;
using UnityEngine;

/// <summary>
/// Byte keys for encryption setup data; they must stay distinct from one another.
/// </summary>
public static class EncryptionDataParameters
{
    public const byte Mode = 0;
    public const byte Secret1 = 1;
    public const byte Secret2 = 2;
}

/// <summary>
/// The explicit values 0 and 10 are the ones exchanged, so keep them when adding members.
/// </summary>
public enum EncryptionMode
{
    PayloadEncryption = 0,
    DatagramEncryption = 10
}

/// <summary>
/// Implicit values 0 to 2 follow declaration order, so reordering changes any stored or sent
/// option.
/// </summary>
public enum AuthModeOption
{
    Auth,
    AuthOnce,
    AuthOnceWss,
}

/// <summary>
/// The same method both writes outgoing state and reads incoming state, so reads must follow the
/// write order exactly.
/// </summary>
public interface IPunObservable
{
    void OnPhotonSerializeView(PhotonStream stream, PhotonMessageInfo info);
}

/// <summary>
/// Options that can be used to determine what should be synchronized by a PhotonView.
/// </summary>
public enum ViewSynchronization
{
    /// <summary>Do not synchronize.</summary>
    Off,
    /// <summary>Synchronize only if the state of the synchronized object changes (no matter if reliable or unreliable).</summary>
    ReliableDeltaCompressed,
    /// <summary>Synchronize regulary and treat data updates as unreliable.</summary>
    Unreliable,
    /// <summary>Synchronize only if the state of the synchronized object changes (no matter if reliable or unreliable).</summary>
    UnreliableOnChange
}

/// <summary>
/// Options for authority when creating a photon view. Only used for remote instantiate. Compared against owner's ID.
/// </summary>
public enum OwnershipOption
{
    /// <summary>By default, ownership is fixed and can't be taken away or requested.</summary>
    Fixed,
    /// <summary>A PhotonView's ownership can be taken over by requesting it.</summary>
    Takeover,
    /// <summary>Like Takeover and any owner can also request ownership.</summary>
    Request
}

/// <summary>
/// Pool used to instantiate and destroy networked prefabs.
/// </summary>
public interface IPunPrefabPool
{
    /// <summary>
    /// This should find out if the requested prefab has a PhotonView and return an initialized instance.
    /// </summary>
    /// <param name="prefabId">String identifier of the prefab.</param>
    /// <param name="position">Location it should be instantiated.</param>
    /// <param name="rotation">Rotation it should be instantiated.</param>
    /// <returns>A gameobject with the requested prefab parameters.</returns>
    GameObject Instantiate(string prefabId, Vector3 position, Quaternion rotation);

    /// <summary>
    /// This should destroy the gameObject and cleanup resources used to instantiate the gameObject.
    /// </summary>
    /// <param name="gameObject">The gameObject to be destroyed.</param>
    void Destroy(GameObject gameObject);
}

namespace GoogleMobileAds.Api
{
    using System;

    /// <summary>
    /// Unknown is 0, so an unset Gender reads as Unknown.
    /// </summary>
    public enum Gender
    {
        Unknown,
        Male,
        Female,
    }

    /// <summary>
    /// The set of native ad format constants that designate which formats to request.
    /// </summary>
    public enum NativeAdType
    {
        /// <summary>
        /// The only member, with value 0, so it is also the default.
        /// </summary>
        CustomTemplate
    }
}

namespace GoogleMobileAds.Common
{
	using System;
	using System.Collections.Generic;
	using GoogleMobileAds.Api;

	/// <summary>
	/// Load results arrive only through the two events, so handlers should be attached before
	/// calling LoadAd.
	/// </summary>
	public interface IAdLoaderClient
	{
		event System.EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

		event System.EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

		void LoadAd(GoogleMobileAds.Api.AdRequest request);
	}

	/// <summary>
	/// Assets are addressed by string keys, and GetAvailableAssetNames lists the names that the
	/// other getters accept.
	/// </summary>
	public interface ICustomNativeTemplateClient
	{
		/// <summary> Gets the custom native template ID. </summary>
		string GetTemplateId();

		/// <summary>
		/// Gets the image byte array for the given key. This method may return null
		/// if an image resource is not cached locally.
		/// </summary>
		/// <param name="key">Key.</param>
		byte[] GetImageByteArray(string key);

		/// <summary>
		/// Gets the available asset names.
		/// </summary>
		/// <returns>The available asset names.</returns>
		List<string> GetAvailableAssetNames();

		/// <summary>
		/// Gets the text.
		/// </summary>
		/// <returns>The text.</returns>
		/// <param name="key">Key.</param>
		string GetText(string key);

		/// <summary>
		/// Performs the click.
		/// </summary>
		/// <param name="assetName">Asset name.</param>
		void PerformClick(string assetName);

		/// <summary>
		/// Records the impression.
		/// </summary>
		void RecordImpression();
	}
}
