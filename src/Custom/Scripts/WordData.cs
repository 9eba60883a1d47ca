/*
 * On Awake, parses the serialized CSV with CsvHelper and merges its rows into the shared
 * WordGroups list. Rows with an empty group, or a group name starting with "Test", are skipped. A
 * group is created the first time its name appears, and its Guid comes from that row's Key. Each
 * row's word is then appended to its group unless the group already holds that text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CsvHelper;
using UnityEngine;

namespace Custom.Scripts
{
    public class WordData : MonoBehaviour
    {
        [SerializeField]
        private TextAsset _csv;

        private void Awake()
        {
            // csv reader
            StringReader reader = new StringReader(_csv.text);
            CsvReader csvReader = new CsvReader(reader);

            // ToList reads every row before any group is touched.
            List<WordCsvRecord> wordCsvRecords = csvReader.GetRecords<WordCsvRecord>().ToList();

            // fill self
            List<WordGroup> groups = WordGroups.Instance.WordGroups_;

            foreach (WordCsvRecord record in wordCsvRecords)
            {
                if (string.IsNullOrEmpty(record.Group))
                {
                    continue;
                }

                if (record.Group.StartsWith("Test"))
                {
                    continue;
                }

                WordGroup group;
                if (WordGroups.Instance.Contains(record.Group))
                {
                    group = WordGroups.Instance.Get(record.Group);
                }
                else
                {
                    // Only the first row of a group supplies the Guid; Key on later rows of that
                    // group is ignored. Guid.Parse throws if that first key is malformed.
                    group = new WordGroup(
                        record.Group,
                        Guid.Parse(record.Key),
                        new List<Word>()
                    );

                    groups.Add(group);
                }

                // Duplicates are matched on exact text within one group only, so the same text may
                // appear in different groups.
                int dupi = group.Words.FindIndex((w) => { return w.Text == record.Text; });
                if (dupi >= 0)
                {
                    UnityEngine.Debug.Log("Duplicate word in csv: " + record.Text);
                    continue;
                }

                // words
                Word word = new Word(
                    record.Text,
                    record.Graphics,
                    record.Sound
                );
                group.Words.Add(word);
            }
        }
    }
}
