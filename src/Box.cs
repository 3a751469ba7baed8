/*
 * Models a card box with an optional image, a box type, a gameplay type and card entries kept as
 * "id:quantity" strings. CardList and Quantity parse CardListString again on each read into two
 * parallel lists, so index i in both refers to the same entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Net.Sockets;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace ZALVOTRO.Shared
{
    public class Box
    {
        public int Id { get; set; }
        public string? Name { get; set; }
        public string? Description { get; set; }


        [NotMapped]
        public byte[]? ImageData { get; set; }
        [NotMapped]
        public string? ContentType { get; set; }
        public string? Image { get; set; }

        /// <summary>
        /// Takes the text before the first colon of each entry, e.g. "120:3" gives 120; a null
        /// CardListString gives an empty list.
        /// </summary>
        [NotMapped]
        public List<int> CardList
        {
            get
            {
                var cardList = new List<int>();
                if (CardListString != null)
                {
                    foreach (var item in CardListString)
                    {
                        var cardId = Convert.ToInt32(item.Split(":").ToList()[0]);
                        cardList.Add(cardId);
                    }
                }
                return cardList;
            }
        }
        /// <summary>
        /// Takes the second colon-separated part of each entry, so "120:3" gives 3.
        /// </summary>
        [NotMapped]
        public List<int> Quantity
        {
            get
            {
                var quantityList = new List<int>();
                if (CardListString != null)
                {
                    foreach (var item in CardListString)
                    {
                        var cardQuantity = Convert.ToInt32(item.Split(":").ToList()[1]);
                        quantityList.Add(cardQuantity);
                    }
                }
                return quantityList;
            }
        }

        /// <summary>
        /// CardListInt is a separate settable list and is not kept in step with CardListString by
        /// this class.
        /// </summary>
        public List<int> CardListInt { get; set; }
        public List<string>? CardListString { get; set; }
        public string? CardStringOnly { get; set; }



        /// <summary>
        /// Both foreign keys must be from 1 to 999999999, so the default 0 fails validation; both
        /// share the same message.
        /// </summary>
        [Required]
        [Range(1, 999999999, ErrorMessage = "Please select Gameplay Type")]
        public int BoxTypeId { get; set; }
        public virtual BoxType BoxType { get; set; }

        [Required]
        [Range(1, 999999999, ErrorMessage = "Please select Gameplay Type")]
        public int GameplayTypeId { get; set; }
        public virtual GameplayType GameplayType { get; set; }
    }
}
