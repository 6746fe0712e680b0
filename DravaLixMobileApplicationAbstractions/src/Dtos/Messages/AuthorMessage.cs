/*
 * Holds an author's Guid identifier, name, company and image URL. System supplies the Guid type.
 */
using System;

namespace DravaLix.Mobile.Application.Abstractions.Dtos.Messages
{
    public class AuthorMessage
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Company { get; set; }
        public string ImageUrl { get; set; }
    }
}
