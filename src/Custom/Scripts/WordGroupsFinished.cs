using System;
using System.Collections.Generic;
using System.Text;
using Entitas;
using UnityEngine;

namespace Custom.Scripts
{
	/// <summary>
	/// Tracks finished word groups, filled from WordGroupCompleted entities, and saves them between
	/// sessions.
	/// </summary>
	public class WordGroupsFinished : MonoBehaviour
	{
		private HashSet<Guid> _finishedGroups = new HashSet<Guid>();

		private readonly string _finishedKey = "FinishedLevels";

		private int _initCount;

		private static WordGroupsFinished _instance;

		public static WordGroupsFinished Instance
		{
			get
			{
				if (WordGroupsFinished._instance != null)
				{
					return WordGroupsFinished._instance;
				}
				WordGroupsFinished._instance = WordGroupsFinished.FindObjectOfType<WordGroupsFinished>();
				UnityEngine.Debug.Log("FindObjectOfType<WordGroupsFinished>(  )");
				return WordGroupsFinished._instance;
			}
		}

		public bool IsFinished(Guid guid)
		{
			return this._finishedGroups.Contains(guid);
		}

		public void Finish(Guid guid)
		{
			this._finishedGroups.Add(guid);
		}

		private void Awake()
		{
			WordGroupsFinished._instance = this;
			this.LoadFinished();
			// Each entity added to the WordGroupCompleted group marks its group finished;
			// re-adding a finished group does nothing, since a set is used.
			Contexts.sharedInstance.inputC.GetGroup(InputCMatcher.WordGroupCompleted).OnEntityAdded += delegate(IGroup<InputCEntity> group, InputCEntity entity, int index, IComponent component)
			{
				this.Finish(entity.wordGroupCompleted.Guid);
			};
		}

		private void LoadFinished()
		{
			if (!PlayerPrefs.HasKey(this._finishedKey))
			{
				return;
			}
			string saved = PlayerPrefs.GetString("FinishedLevels");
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
					this._finishedGroups.Add(guid);
				}
			}
			// Baseline count compared on quit to skip rewriting unchanged data.
			this._initCount = this._finishedGroups.Count;
		}

		private void OnApplicationQuit()
		{
			if (this._initCount == this._finishedGroups.Count)
			{
				return;
			}
			// Example: two Guids are written as "guidA:guidB", with no trailing separator.
			StringBuilder stringBuilder = new StringBuilder();
			int index = 0;
			foreach (Guid guid in this._finishedGroups)
			{
				stringBuilder.Append(guid);
				if (index != this._finishedGroups.Count - 1)
				{
					stringBuilder.Append(":");
				}
				index++;
			}
			PlayerPrefs.SetString(this._finishedKey, stringBuilder.ToString());
		}
	}
}
