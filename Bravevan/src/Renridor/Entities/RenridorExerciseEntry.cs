/*
 * Plain data naming an exercise entry by path, date and entry identifier.
 */
using Newtonsoft.Json;
using System;

namespace Bravevan.Renridor.Entities
{
    public class RenridorExerciseEntry
    {
        public string Path { get; set; }
        public DateTime Date { get; set; }
        public string EntryId { get; set; }
    }
}
