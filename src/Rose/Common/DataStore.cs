/*
 * Keeps each record type as a JSON array in Folder, in a file named after the type. Add reloads
 * that whole list, numbers and appends the record, then rewrites the file, reporting any failure
 * as a ServerError.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace Rose.Common.BusinessLayer
{
    public static class DataStore
    {
        public static string Folder { get; set; } = "Data";

        public static List<T> Load<T>()
        {
            string path = Path.Combine(Folder, typeof(T).Name + ".json");
            // A missing file reads as no records.
            return File.Exists(path) ? JsonSerializer.Deserialize<List<T>>(File.ReadAllText(path)) : new List<T>();
        }

        // findError returns why the record may not be added, or null.
        public static bool Add<T>(T record, List<ServerError> errors, Func<string> findError = null)
        {
            string error;
            try
            {
                error = findError?.Invoke();
                if (error == null)
                {
                    List<T> records = Load<T>();
                    // Numbering follows the count: with three records stored, the new one gets ID
                    // 4. Types without an ID property are stored unnumbered.
                    typeof(T).GetProperty("ID")?.SetValue(record, records.Count + 1);
                    records.Add(record);
                    Directory.CreateDirectory(Folder);
                    File.WriteAllText(Path.Combine(Folder, typeof(T).Name + ".json"), JsonSerializer.Serialize(records));
                    return true;
                }
            }
            catch (Exception e)
            {
                // Exceptions, such as a failed write, are reported like a rejected check.
                error = e.Message;
            }
            errors.Add(new ServerError { Message = error });
            return false;
        }
    }
}
