/*
 * Converts a post list item into a bookmark row and a bookmark row back into a list item.
 */
using DravaLix.Mobile.Application.Database.DbEntities;
using DravaLix.Mobile.Application.Abstractions.Dtos;

namespace DravaLix.Mobile.Application.Database.Mappers.Contracts
{
    public interface IBookmarkDbMapper
    {
        BookmarkDb Convert(PostListItem source);
        PostListItem Convert(BookmarkDb source);
    }
}
