/*
 * Decides which word groups are ad-locked. A group is locked unless the no-ads purchase flag is
 * set, or its Guid is in the serialized start list or the player-unlocked set. The unlocked set is
 * loaded from PlayerPrefs in Awake as colon-separated Guids and written back on quit only if its
 * size changed.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace Custom.Scripts
{
	public class WordGroupsAdLocked : MonoBehaviour
	{
		[SerializeField]
		private List<string> _initUnlocked = new List<string>();

		private HashSet<Guid> _initUnlockedGroups = new HashSet<Guid>();

		private HashSet<Guid> _unlockedGroups = new HashSet<Guid>();

		private readonly string _unlockedKey = "UnlockedLevels";

		/// <summary>
		/// Stays 0 when nothing was saved, because LoadAdLocked returns before setting it; the
		/// first unlock then triggers a save.
		/// </summary>
		private int _initCount;

		private static WordGroupsAdLocked _instance;

		public static WordGroupsAdLocked Instance
		{
			get
			{
				if (WordGroupsAdLocked._instance != null)
				{
					return WordGroupsAdLocked._instance;
				}
				// Lazy lookup for access before Awake; the result is null if the scene has no such
				// component.
				WordGroupsAdLocked._instance = WordGroupsAdLocked.FindObjectOfType<WordGroupsAdLocked>();
				UnityEngine.Debug.Log("FindObjectOfType<WordGroupsAdLocked>(  )");
				return WordGroupsAdLocked._instance;
			}
		}

		public bool IsAdLocked(Guid guid)
		{
			// With no purchase, a Guid in neither set is locked; once no-ads is bought, every
			// group reads as unlocked.
			return !Contexts.sharedInstance.gameStateC.isIAP_NoAds && (!this._unlockedGroups.Contains(guid) && !this._initUnlockedGroups.Contains(guid));
		}

		public void Unlock(Guid guid)
		{
			// Adding a Guid already present leaves the count unchanged, so it does not trigger a
			// save.
			this._unlockedGroups.Add(guid);
		}

		private void Awake()
		{
			WordGroupsAdLocked._instance = this;
			this.LoadAdLocked();
		}

		private void LoadAdLocked()
		{
			foreach (string initUnlocked in this._initUnlocked)
			{
				Guid guid;
				// Entries that are not valid Guids are dropped without a log.
				if (Guid.TryParse(initUnlocked, out guid))
				{
					this._initUnlockedGroups.Add(guid);
				}
			}
			if (!PlayerPrefs.HasKey(this._unlockedKey))
			{
				return;
			}
			string saved = PlayerPrefs.GetString(this._unlockedKey);
			if (string.IsNullOrEmpty(saved))
			{
				return;
			}
			string[] parts = saved.Split(new char[]
			{
				':'
			});
			for (int i = 0; i < parts.Length; i++)
			{
				Guid guid;
				if (!Guid.TryParse(parts[i], out guid))
				{
					UnityEngine.Debug.LogError("Error parsing: " + parts[i]);
				}
				else
				{
					this._unlockedGroups.Add(guid);
				}
			}
			this._initCount = this._unlockedGroups.Count;
		}

		private void OnApplicationQuit()
		{
			if (this._initCount == this._unlockedGroups.Count)
			{
				return;
			}
			StringBuilder stringBuilder = new StringBuilder();
			int index = 0;
			// Joins with ':' between entries but none at the end; for example, two Guids A and B
			// give "A:B".
			foreach (Guid guid in this._unlockedGroups)
			{
				stringBuilder.Append(guid);
				if (index != this._unlockedGroups.Count - 1)
				{
					stringBuilder.Append(":");
				}
				index++;
			}
			PlayerPrefs.SetString(this._unlockedKey, stringBuilder.ToString());
		}
	}
}
