/*
 * Builds a word pool from a sample text and hands out random words from it, either from all words
 * or only from those of one length. Create strips commas, lowercases with the invariant culture,
 * splits into sentences at periods and into words at spaces, and adds each non-empty word. Every
 * word goes into a flat list and into a bucket keyed by its length. Duplicates are kept, so
 * frequent words are picked more often.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Branorex.Business.Document
{
    internal sealed class PangrammDictionary
    {
        /// <summary>
        /// A bucket is created only when a word of that length is added, so no bucket is empty.
        /// </summary>
        private readonly Dictionary<int, Collection<string>> wordsByLength;
        private readonly Collection<string> words;

        /// <summary>
        /// Private, so instances come only from Create.
        /// </summary>
        private PangrammDictionary()
        {
            this.wordsByLength = new Dictionary<int, Collection<string>>();
            this.words = new Collection<string>();
        }

        private void AddWord(string word)
        {
            Collection<string> collection;
            this.wordsByLength.TryGetValue(word.Length, out collection);
            if (collection == null)
            {
                collection = new Collection<string>();
                this.wordsByLength.Add(word.Length, collection);
            }
            this.wordsByLength[word.Length].Add(word);
            this.words.Add(word);
        }

        public string GetRandomWordOfLength(int length)
        {
            Collection<string> collection;
            this.wordsByLength.TryGetValue(length, out collection);
            if (collection != null)
            {
                return collection[Settings.Random.Next(collection.Count)];
            }
            // A length with no words gives null rather than an exception.
            return null;
        }

        public string GetRandomWord()
        {
            return this.words[Settings.Random.Next(this.words.Count)];
        }


        public static PangrammDictionary Create(string text)
        {
            PangrammDictionary dictionary = new PangrammDictionary();
            text = text.Replace(",", "").ToLowerInvariant();
            // For "The quick, brown fox. Jumps" this yields "the quick brown fox" and " jumps";
            // the leading space makes an empty first word, which is skipped, leaving five words.
            string[] sentenceTexts = text.Split(new char[] { '.' });
            foreach (string sentenceText in sentenceTexts)
            {
                if (!string.IsNullOrEmpty(sentenceText))
                {
                    List<string> words = new List<string>(sentenceText.Split(new char[] { ' ' }));
                    if ((words.Count != 1) || !string.IsNullOrEmpty(words[0]))
                    {
                        foreach (string wordText in words)
                        {
                            if (!string.IsNullOrEmpty(wordText))
                            {
                                // Trim removes whitespace that Split on spaces leaves, so "fox\n"
                                // is stored under length 3.
                                dictionary.AddWord(wordText.Trim());
                            }
                        }
                    }
                }
            }
            return dictionary;
        }
    }
}
