/*
 * Keeps a set of process strings in a text file, one per line. Each add or remove reads the whole
 * file, changes the set, writes it back, and reports whether the set changed.
 */
using AbCommons.Models;
using AbLog.Commons.Interfaces;
using AntiLoggerGlobal.Models;
using System;
using System.Collections.Generic;
using System.IO;

namespace AntiLoggerGlobal.Helper
{
    public class IgnorelistHelper
    {
        private readonly string _path;

        public IgnorelistHelper(AppInformation appInfo, IAbLog log, string fileName = "ignorelist.txt")
        {
            _path = Path.Combine(appInfo.AppDataPath, fileName);
        }

        public bool AddItem(ThreatEntry entry)
        {
            // Returns false if the process is already listed, for example when "keyhook" is added
            // twice.
            return Update(items => items.Add(entry.Process));
        }

        public bool RemoveItem(ThreatEntry entry)
        {
            return Update(items => items.Remove(entry.Process));
        }

        private bool Update(Func<HashSet<string>, bool> change)
        {
            // A missing file counts as an empty list, and duplicate lines collapse into one item.
            HashSet<string> items = [.. File.Exists(_path) ? File.ReadAllLines(_path) : []];
            bool changed = change(items);
            // The file is written even when nothing changed, so the first call creates it.
            File.WriteAllLines(_path, items);
            return changed;
        }
    }
}
