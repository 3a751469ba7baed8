/*
 * Rules question and answer with optional Vietnamese text, a date kept as text, and lists of
 * related card ids.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace ZALVOTRO.Shared
{
    public class QARulling
    {
        public int Id { get; set; }
        public int Locale { get; set; }
        public string Title { get; set; }
        public string Question { get; set; }
        public string Answer { get; set; }
        public string? TitleVietSub { get; set; }
        public string? QuestionVietSub { get; set; }
        public string? AnswerVietSub { get; set; }
        public string Date { get; set; }
        /// <summary>
        /// These lists start empty so they are never null on a new instance; CardList is NotMapped
        /// and is not loaded with the row.
        /// </summary>
        public List<int> CardIdRelative { get; set; } = new List<int>();
        public List<int> OriginalCardIdRelative { get; set; } = new List<int>();
        [NotMapped]
        public List<Card> CardList { get; set; } = new List<Card>();
    }
}
