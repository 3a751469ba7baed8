/*
 * A small card record holding only an id, a name, NameVietSub and a type.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ZALVOTRO.Shared
{
    public class CardSuggestion
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string NameVietSub { get; set; }

        public string Type { get; set; }
    }
}
