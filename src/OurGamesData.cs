/*
 * ScriptableObject holding a game listing and a chosen rating platform. SetInitialData appends
 * hard-coded OneGameData entries, each given the current list count as its id.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public class OurGamesData : ScriptableObject
{
	public RatingPlatform ratingPlatform;

    public enum RatingPlatform
	{
		Amazon,
		AppleStore,
		GooglePlay	
	};

	public List<OneGameData> allOurGames = new List<OneGameData>();
	
	/// <summary>
	/// Calling this again appends duplicate entries with new ids: a second call on the two-entry
	/// list gives them ids 2 and 3.
	/// </summary>
	public void SetInitialData()
	{
		#region games	
			// Evil Neighbour
			OneGameData oneGameData = new OneGameData(allOurGames.Count, "Slickpoo:Evil Neighbour", "You are searching for best horor game in this year? Try out this one", "Slick Poo Icon4.png", true, "1132571785", "com.midenix.slickpoo");
			allOurGames.Add(oneGameData);

			// Farming Evolution - Tractor 
			oneGameData = new OneGameData(allOurGames.Count, "Farming Evolution - Tractor", "Operate heavy machinery throughout your farmland and tend to your land and plants.", "Icon.jpeg", true, "1132571785", "com.solrero.farmsimulator");
			allOurGames.Add(oneGameData);
		#endregion
	}


}
