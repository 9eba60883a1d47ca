/*
 * Serializable word entry holding display text plus texture and sound names, all read-only after
 * construction.
 */
using System;
using UnityEngine;

namespace Custom.Scripts
{
	[Serializable]
	public class Word
	{
		[SerializeField]
		private string _texture;
		[SerializeField]
		private string _sound;
		[SerializeField]
		private string _string;

		/// <summary>
		/// The arguments come in the order text, texture, sound, which differs from the field
		/// order.
		/// </summary>
		public Word(string text, string texture, string sound)
		{
			_string = text;
			_texture = texture;
			_sound = sound;
		}

		public string Texture
		{
			get
			{
				return _texture;
			}
		}

		public string Sound
		{
			get
			{
				return _sound;
			}
		}

		public string Text
		{
			get
			{
				return _string;
			}
		}
	}
}
