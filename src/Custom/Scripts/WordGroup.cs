/*
 * Named word group with a Guid identity and a word list. The list is kept and returned by
 * reference, so callers such as the CSV loader add words to it directly.
 */
using System;
using System.Collections.Generic;

namespace Custom.Scripts
{
    public class WordGroup
    {
        private string _name;

        private Guid _guid;

        private List<Word> _words;

        public WordGroup(string name, Guid guid, List<Word> words)
        {
            _name = name;
            _guid = guid;
            _words = words;
        }

        public string Name
        {
            get { return _name; }
        }

        public Guid Guid
        {
            get { return _guid; }
        }

        public List<Word> Words
        {
            get { return _words; }
        }
    }
}
