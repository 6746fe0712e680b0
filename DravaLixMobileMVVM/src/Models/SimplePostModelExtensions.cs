/*
 * Computes how long ago a post was published by subtracting its publication time, converted to
 * UTC, from the current UTC time. ToUniversalTime treats an unspecified-kind value as local time,
 * and a future date gives a negative span.
 */
using System;
using DravaLix.Mobile.Application.Abstractions.Dtos;

namespace DravaLix.Mobile.MVVM.Models
{
    public static class SimplePostModelExtensions
    {
        public static TimeSpan GetTimeSincePublication(this SimplePostModel post) {
            return DateTime.UtcNow - post.PublicationDate.ToUniversalTime();
        }

        public static TimeSpan GetTimeSincePublication(this PostListItem post) {
            return DateTime.UtcNow - post.PublicationTime.ToUniversalTime();
        }

        public static TimeSpan GetTimeSincePublication(this Highlight post) {
            return DateTime.UtcNow - post.PublicationDate.ToUniversalTime();
        }
    }
}
