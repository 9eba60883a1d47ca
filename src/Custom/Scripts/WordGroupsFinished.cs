/*
 * Records which word groups are finished, by Guid. Awake loads the saved set from PlayerPrefs and
 * subscribes to the input context's WordGroupCompleted group, so each entity added there marks its
 * group finished. On quit, the set is saved as colon-separated Guids, but only if its size differs
 * from what was loaded.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace Custom.Scripts
{
	public class WordGroupsFinished : MonoBehaviour
	{
		private HashSet<Guid> _finishedGroups = new HashSet<Guid>();

		private readonly string _finishedKey = "FinishedLevels";

		/// <summary>
		/// Stays 0 when nothing was saved, so the first finished group triggers a save on quit.
		/// </summary>
		private int _initCount;

		private static WordGroupsFinished _instance;

		public static WordGroupsFinished Instance
		{
			get
			{
				if (_instance != null)
				{
					return _instance;
				}
				// Lazy lookup for access before Awake; the result is null if the scene has no such
				// component.
				_instance = FindObjectOfType<WordGroupsFinished>();
				UnityEngine.Debug.Log("FindObjectOfType<WordGroupsFinished>(  )");
				return _instance;
			}
		}

		public bool IsFinished(Guid guid)
		{
			return _finishedGroups.Contains(guid);
		}

		public void Finish(Guid guid)
		{
			_finishedGroups.Add(guid);
		}

		private void Awake()
		{
			_instance = this;
			LoadFinished();
			// Loading runs before subscribing, so completions arriving later add to the restored
			// set rather than being cleared by it.
			Contexts.sharedInstance.inputC.GetGroup(InputCMatcher.WordGroupCompleted).OnEntityAdded += (group, entity, index, component) =>
			{
				Finish(entity.wordGroupCompleted.Guid);
			};
		}

		private void LoadFinished()
		{
			if (!PlayerPrefs.HasKey(_finishedKey))
			{
				return;
			}
			string saved = PlayerPrefs.GetString(_finishedKey);
			if (string.IsNullOrEmpty(saved))
			{
				return;
			}
			string[] parts = saved.Split(':');
			for (int i = 0; i < parts.Length; i++)
			{
				Guid guid;
				// Malformed parts are logged and skipped, while the valid ones are still kept.
				if (!Guid.TryParse(parts[i], out guid))
				{
					UnityEngine.Debug.LogError("Error parsing: " + parts[i]);
				}
				else
				{
					_finishedGroups.Add(guid);
				}
			}
			_initCount = _finishedGroups.Count;
		}

		private void OnApplicationQuit()
		{
			// Finish only adds to a set, so any change shows up as a larger count.
			if (_initCount == _finishedGroups.Count)
			{
				return;
			}
			StringBuilder stringBuilder = new StringBuilder();
			int index = 0;
			foreach (Guid guid in _finishedGroups)
			{
				stringBuilder.Append(guid);
				if (index != _finishedGroups.Count - 1)
				{
					stringBuilder.Append(":");
				}
				index++;
			}
			PlayerPrefs.SetString(_finishedKey, stringBuilder.ToString());
		}
	}
}
