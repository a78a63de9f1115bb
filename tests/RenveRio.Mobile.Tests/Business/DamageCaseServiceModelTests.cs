/*
 * Checks DamageCaseServiceModel against the damage case API. A 404 evaluation yields null, photos
 * and other documents are requested and sorted apart, and nothing is sent without a current flow.
 * CreateModel gives each model a current flow through CurrentFlowId, and the last test clears it
 * again.
 */
using System.Net;
using RenveRio.Mobile.Business.Models.DamageCase;
using RenveRio.Mobile.Business.Services.DamageCase;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Response;
using Refit;

namespace RenveRio.Mobile.Tests.Business;

public class DamageCaseServiceModelTests
{
    private readonly Stub<IDamageCaseServiceApi> _api = Stub<IDamageCaseServiceApi>.Create();

    private DamageCaseServiceModel CreateModel() => new(new ModelServices().Add(_api.Object).Build()) { CurrentFlowId = Guid.NewGuid() };

    [Fact]
    public async Task AReportWithoutEvaluationHasNone()
    {
        // A 404 without content is the answer for a report that has no evaluation.
        _api.ReturnsAsync<IApiResponse<EvaluationResponse>>("GetEvaluation", new ApiResponse<EvaluationResponse>(
            new HttpResponseMessage(HttpStatusCode.NotFound) { RequestMessage = new HttpRequestMessage() }, null, new RefitSettings()));

        Assert.Null(await CreateModel().GetEvaluation());
    }

    [Fact]
    public async Task PhotosAndOtherDocumentsAreAskedForAndListedApart()
    {
        // The answer echoes each requested file type and appends an OTHER_DOCUMENT. The model's
        // own filtering, not the API, must therefore keep other documents out of the photos.
        _api.On("GetDocuments", args => Task.FromResult(new DocumentListResponse
        {
            Documents = ((FileType[])args[1]!).Select(type => new DocumentResponse { FileType = type }).Append(new DocumentResponse { FileType = FileType.OTHER_DOCUMENT }).ToList(),
        }));
        var model = CreateModel();

        var photos = await model.GetImageDocuments();
        var others = await model.GetAdditionalDocuments();

        Assert.DoesNotContain(photos, document => document.FileType == FileType.OTHER_DOCUMENT);
        Assert.Contains(photos, document => document.FileType == FileType.DAMAGE_IMAGE);
        Assert.All(others, document => Assert.Equal(FileType.OTHER_DOCUMENT, document.FileType));
    }

    [Fact]
    public async Task WithoutACurrentReportNothingIsSent()
    {
        var model = CreateModel();
        model.ClearCurrentRequest();

        // GetGoods throws InvalidOperationException before any API call, as the empty call list
        // shows.
        await Assert.ThrowsAsync<InvalidOperationException>(() => model.GetGoods());
        Assert.Empty(_api.Calls);
    }
}
