using System;

namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class Tag
    {
        /// <summary>
        /// Tag identifiers are Guids, unlike the string ids used for strategies and assets.
        /// </summary>
        public Guid   Id   { get; set; }
        public string Name { get; set; }
    }
}
