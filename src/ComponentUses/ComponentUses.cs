/*
 * Downloads a web page, lowercases it, strips its HTML tags and splits the remaining text into
 * words. From that word list it either counts the most frequent words or finds palindromic runs of
 * consecutive words. Both public methods go through GetAndProcessText, which chains the download,
 * the tag stripping and the splitting in that order. Each stage caches its result in an instance
 * field. Once a word list has been built, every later call on the same instance reuses it whatever
 * URL is passed, so one instance should serve one page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using HtmlAgilityPack;
using System.IO;

namespace TextAnalyst
{
    internal class ComponentUses
    {
        /// <summary>
        /// Cached raw page; while it is empty, GetHTMLFromURL downloads again.
        /// </summary>
        private string scraped = "";
        private string clearedText = "";
        /// <summary>
        /// Cached word list; once set, SepareAndClearBlanks returns it without using its argument.
        /// </summary>
        private string[] wordsList;

        public Dictionary<string, int> GetMostCommonWords(string url)
        {
            string[] wordslist = GetAndProcessText(url);

            Dictionary<string, int> wordsDictionary = new Dictionary<string, int>();
            
            // Counts are keyed by the exact lowercase token, so "word" and "word:" are counted
            // apart, because only spaces, commas, periods, tabs and line breaks split words.
            foreach (string w in wordslist)
            {
                if (w.Length > 2) // Small words are obviously commons (ex: as, the). I will filter to include only 3+ chars words ordered most common.
                {
                    if (wordsDictionary.ContainsKey(w))
                    {
                        wordsDictionary[w] += 1;
                    }
                    else
                    {
                        wordsDictionary[w] = 1;
                    }
                }
            }

            // Order from most common to least common. and descending order. + Takes the top 100 occurences only.
            return wordsDictionary.OrderByDescending(pair => pair.Value).Take(100).ToDictionary(t => t.Key, t => t.Value);
        }

        public List<string> GetPalyndromes(string url)
        {
            string[] wordslist = GetAndProcessText(url);
            List<string> palyndromeList = new List<string>();

            // With n words, arrayLength is n+1 and each start index tries windows of 0 to 4 words;
            // e.g. n=10, start 8: 8+5 exceeds 11, so remainingWords is 3 and windows of 0, 1 and 2
            // words are tried.
            int arrayLength = wordslist.Length + 1;

            // Start from the first word
            for (int wordsToTake = 0; wordsToTake < arrayLength; wordsToTake++)
            {
                int remainingWords = arrayLength - wordsToTake;
                int wordsToUse = (wordsToTake + 5) > arrayLength ? remainingWords : 5;

                for (int wordsIterator = 0; wordsIterator < wordsToUse; wordsIterator++)
                {
                    // Joins the window's words with no separator; e.g. "step","on","no","pets"
                    // gives "steponnopets", 12 chars, which equals its reverse and is kept.
                    string temp = string.Join("", wordslist.Skip(wordsToTake).Take(wordsIterator).ToArray()).Replace(" ", "");

                    // A zero-word window gives an empty string, which the length test drops; the
                    // Contains check keeps each palindrome once.
                    if (temp == Reverse(temp) && temp.Length > 8 && !palyndromeList.Contains(temp)) // Minimum of 9 chars for a palyndrome sentence.
                        palyndromeList.Add(temp);
                }
            }
                return palyndromeList;
        }

        private string[] GetAndProcessText(string url)
        {
            string text = GetHTMLFromURL(url);
            // Lowercasing comes before stripping, so the cached text and every palindrome
            // comparison see lowercase letters only.
            string noTagsText = StripHTML(text.ToLower());
            string[] wordslist = SepareAndClearBlanks(noTagsText);

            return wordslist;
        }

        private string[] SepareAndClearBlanks(string noTagsText)
        {
            if (wordsList != null)
                return wordsList;

            string[] wordslist = SepareWords(noTagsText);
            wordslist = RemoveEmptyBlanks(wordslist);
            wordsList = wordslist;
            return wordslist;
        }

        /// <summary>
        /// Reverses UTF-16 code units, so a character outside the Basic Multilingual Plane ends up
        /// as swapped surrogate halves.
        /// </summary>
        public static string Reverse(string s) // Considers cases, spaces and symbols.
        {
            char[] charArray = s.ToCharArray();
            Array.Reverse(charArray);
            return new string(charArray);
        }
        private string GetHTMLFromURL(string url)
        {
            if (scraped != "")
            {
                return scraped;
            }

            HttpWebRequest myHttpWebRequest = (HttpWebRequest)WebRequest.Create(url);
            // GetResponse throws WebException on connection failures and on 4xx or 5xx statuses;
            // Form1 catches that type.
            HttpWebResponse myHttpWebResponse = (HttpWebResponse)myHttpWebRequest.GetResponse();

            if (myHttpWebResponse.StatusCode == HttpStatusCode.OK)
            {
                Stream receiveStream = myHttpWebResponse.GetResponseStream();
                StreamReader readStream = null;

                // Uses the charset named in the response header when present; otherwise
                // StreamReader reads as UTF-8, detecting a byte order mark.
                if (String.IsNullOrWhiteSpace(myHttpWebResponse.CharacterSet))
                {
                    readStream = new StreamReader(receiveStream);
                }
                else
                {
                    readStream = new StreamReader(receiveStream, Encoding.GetEncoding(myHttpWebResponse.CharacterSet));
                }
                string html = readStream.ReadToEnd();
                scraped = html;

                myHttpWebResponse.Close();
                readStream.Close();
                return html;
            }
            // A success status other than OK yields empty text and is not cached, so the next call
            // requests the page again.
            return "";
        }


        private string StripHTML(string input)
        {
            if (clearedText != "")
                return clearedText;

            var doc = new HtmlAgilityPack.HtmlDocument();
            doc.LoadHtml(input);

            // InnerText concatenates the text of all nodes without adding separators, so text from
            // adjacent elements with no whitespace between them merges into one word.
            string text = doc.DocumentNode.InnerText;
            clearedText = text;
            return text;
        }

        // Removes empty and whitespace-only entries from the words array
        private string[] RemoveEmptyBlanks(string[] wordslist)
        {
            wordslist = wordslist.Where(x => !string.IsNullOrEmpty(x)).ToArray();
            wordslist = wordslist.Where(x => !string.IsNullOrWhiteSpace(x)).ToArray();

            return wordslist;
        }

        /// <summary>
        /// Consecutive separators produce empty entries, which RemoveEmptyBlanks then drops.
        /// </summary>
        private string[] SepareWords(string input) => input.Split(' ', ',', '.', '\n', '\r', '\t'); // NOTE: This doesnt break hyphen words on terms, or words separes by / like: hello/world (It keeps both words into one).
    }
}
