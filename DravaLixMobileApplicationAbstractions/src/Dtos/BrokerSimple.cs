/*
 * Small broker record: a name, image and account links held as Uri objects, plus sponsored and
 * visible flags.
 */
using System;

namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class BrokerSimple
    {
        public string Name { get; set; }

        public Uri LiveAccountUrl { get; set; }

        public Uri ImageUrl { get; set; }

        public bool IsSponsored { get; set; }

        public bool IsVisible { get; set; }
    }
}
