/*
 * Serializable record for one game in a listing, holding store identifiers, an image path,
 * visibility and promotion details behind plain get/set properties with no checks. The constructor
 * fills only the listing fields, so the promotion fields, sessions and iOSID keep their defaults
 * (false, null, 0) until assigned.
 */
using System;
using UnityEngine;

[Serializable]
public class OneGameData
{
	/// <summary>
	/// Unity's serializer skips private fields that lack SerializeField, so among this class's
	/// fields only iOSID is kept when instances are stored by Unity.
	/// </summary>
	private int gameID;
	private string gameName;
	private string gameDescription;	
	private string iTunesStore;
	private string androidBundleStore;
	public int iOSID;
	private string imagePath;
	private bool visible;
	private bool promoted;
	
	private string promotionDescription;
	private string promotionBundleID;
	private string promotionLink;
	private int promotionDays;
	private int sessions;
	
	/// <summary>
	/// The imageSpritePath argument is stored behind Image and iStore behind iTunesStoreLink, and
	/// the image path comes before both store arguments.
	/// </summary>
	public OneGameData(int gameID, string gameName, string gameDescription, string imageSpritePath, bool isVisible, string iStore, string androidBundleStore)
	{
		this.gameID = gameID;
		this.gameName = gameName;
		this.gameDescription = gameDescription;
		this.imagePath = imageSpritePath;
		this.visible = isVisible;
		this.iTunesStore = iStore;
		this.androidBundleStore = androidBundleStore;
	}
	
	public string Description
	{
		get
		{
			return gameDescription;
		}
		set
		{
			gameDescription = value;
		}
	}
	
	public string Name
	{
		get
		{
			return gameName;
		}
		set
		{
			gameName = value;
		}
	}
	
	public string iTunesStoreLink
	{
		get
		{
			return iTunesStore;
		}
		set
		{
			iTunesStore = value;
		}
	}
	
	public string AndroidBundleStore
	{
		get
		{
			return androidBundleStore;
		}
		set
		{
			androidBundleStore = value;
		}
	}
	
	public string Image
	{
		get
		{
			return imagePath;
		}
		set
		{
			imagePath = value;
		}
	}
	
	public bool IsVisible
	{
		get
		{
			return visible;
		}
		set
		{
			visible = value;
		}
	}
	
	// PROMOTIONS
	public bool IsPromoted
	{
		get
		{
			return promoted;
		}
		set
		{
			promoted = value;
		}
	}

	public string PromotionDescription
	{
		get
		{
			return promotionDescription;
		}
		set
		{
			promotionDescription = value;
		}
	}

	/// <summary>
	/// GameID has no setter, so the constructor is the only place an id is given.
	/// </summary>
	public int GameID 
	{
		get
		{
			return gameID;
		}
	}
	
	public int PromotionDays
	{
		get
		{
			return promotionDays;
		}
		set
		{
			promotionDays = value;
		}
	}

	public int Sessions
	{
		get
		{
			return sessions;
		}
		set
		{
			sessions = value;
		}
	}

	public string PromotionLink
	{
		get
		{
			return promotionLink;
		}
		set
		{
			promotionLink = value;
		}
	}

	public string PromotionBundleID
	{
		get
		{
			return promotionBundleID;
		}
		set
		{
			promotionBundleID = value;
		}
	}


}
