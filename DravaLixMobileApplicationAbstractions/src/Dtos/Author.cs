/*
 * Identifies an author by Guid, with a display name and an image URL.
 */
using System;

namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class Author
    {
        public string Name { get; set; }

        public Guid Id { get; set; }

        public string ImageUrl { get; set; }
    }
}
