/*
 * Parses comma-separated records from a TextReader one at a time. ReadNextRecord pulls a record
 * through Read and replaces the current fields, which the indexer and FieldCount expose. A quote
 * toggles quoted mode anywhere in a field, so a"b"c reads as abc.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ValraLin.Data
{
    /// <summary>Reads comma-separated records ("…" quotes a field, "" is a quote inside one).</summary>
    public class CsvReader : IDisposable
    {
        private readonly TextReader reader;
        private readonly bool hasHeaders;
        private bool started;
        /// <summary>
        /// Empty until the first successful ReadNextRecord, so the indexer throws before then; at
        /// end of input the last record's fields stay.
        /// </summary>
        private List<string> fields = new List<string>();

        public CsvReader(TextReader reader, bool hasHeaders)
        {
            this.reader = reader;
            this.hasHeaders = hasHeaders;
        }

        public string this[int index]
        {
            get { return fields[index]; }
        }

        public int FieldCount
        {
            get { return fields.Count; }
        }

        /// <summary>Moves to the next record (skipping the header line first); false at the end.</summary>
        public bool ReadNextRecord()
        {
            if (!started)
            {
                started = true;
                // The header line is read once and dropped; its fields are never exposed.
                if (hasHeaders && Read() == null)
                {
                    return false;
                }
            }
            List<string> next = Read();
            if (next == null)
            {
                return false;
            }
            fields = next;
            return true;
        }

        private List<string> Read()
        {
            string line = reader.ReadLine();
            if (line == null)
            {
                return null;
            }
            var result = new List<string>();
            var field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; ; i++)
            {
                if (i == line.Length)
                {
                    if (!quoted)
                    {
                        break;
                    }
                    // An unclosed quote at line end pulls in the next line, joined by '\n'; if
                    // input ends first, the partial field is kept.
                    string more = reader.ReadLine();
                    if (more == null)
                    {
                        break;
                    }
                    field.Append('\n');
                    line = more;
                    i = -1;
                    continue;
                }
                char c = line[i];
                if (quoted)
                {
                    // Example: "a""b" yields a"b; the pair must sit on one line, so a quote
                    // doubled across a line break closes the field instead.
                    if (c == '"' && i + 1 < line.Length && line[i + 1] == '"')
                    {
                        field.Append('"');
                        i++;
                    }
                    else if (c == '"')
                    {
                        quoted = false;
                    }
                    else
                    {
                        field.Append(c);
                    }
                }
                else if (c == '"')
                {
                    quoted = true;
                }
                else if (c == ',')
                {
                    result.Add(field.ToString());
                    field.Clear();
                }
                else
                {
                    field.Append(c);
                }
            }
            // The last field is always added, so an empty line gives one empty field and x, gives
            // two fields.
            result.Add(field.ToString());
            return result;
        }

        public void Dispose()
        {
            reader.Dispose();
        }
    }
}
