/*
 * Contract for posts: a list matching a PostFilterRequest, one post's details by culture name and
 * Guid, highlights for a culture, and the recording for a post id.
 */
using DravaLix.Sdk.Gateway.Services.Requests;
using DravaLix.Sdk.Gateway.Services.Responses;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DravaLix.Sdk.Gateway.Services.Contracts
{
    public interface IPostRest
    {
        Task<IEnumerable<PostListItemResponse>> GetAsync(PostFilterRequest request);

        Task<PostDetailsResponse> GetAsync(string cultureName, Guid id);

        Task<IEnumerable<HighlightResponse>> GetHighlightAsync(string cultureName);

        Task<RecordingResponse> GetRecordingAsync(Guid postId);
    }
}
