// Stand-in for the host program's StringFactory: the key=value strings of a properties file in
// the application's folder, for a culture.
using System;
using System.Collections;
using System.IO;

namespace Com.HP.App.HPAppTools
{
    public class StringFactory
    {
        private readonly Hashtable _strings = new Hashtable();

        /// <param name="cultureName">"en-US" gives Language "en" and Country "US"; "" gives "" and "".</param>
        public StringFactory(string propertiesFile, string cultureName)
        {
            string[] parts = cultureName.Split('-');
            Language = parts[0];
            Country = parts.Length > 1 ? parts[1] : "";
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, propertiesFile);
            foreach (string line in File.ReadAllLines(path))
            {
                int equals = line.IndexOf('=');
                if (line.TrimStart().StartsWith("#") || equals < 0)
                    continue;
                _strings[line.Substring(0, equals).Trim()] = line.Substring(equals + 1).Trim();
            }
        }

        public string Language { get; }

        public string Country { get; }

        public string GetString(string key)
        {
            return (string)_strings[key];
        }
    }
}
