using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Response;

namespace RenveRio.Mobile.Business.Models.DamageCase;

/// <summary>
/// Which input paths of the current damage report are complete. Every check reads the report the
/// damage case model holds at the time of the call, so it follows the report as it is reloaded; with
/// no report loaded, no step is complete.
/// </summary>
public class DamageCaseInputState :
    IGoodsInformationState<IGoodsInformation, IDefectGood>,
    IDocumentState,
    IReceiptsState,
    IEvaluationDamageState,
    ITypeOfCompensationState,
    IReporterContactState,
    IPartnerContactState
{
    private readonly IServiceProvider _serviceProvider;

    private bool _receiptsVisited;

    public DamageCaseInputState(IServiceProvider serviceProvider)
    {
        _serviceProvider = serviceProvider;
    }

    private DetailReportResponse? Report => _serviceProvider.GetRequiredService<IDamageCaseServiceModel>().CurrentReport;

    /// <summary>
    /// At least one good, and each one either marked as no goods or given a value, currency and
    /// description.
    /// </summary>
    public bool IsGoodsComplete()
    {
        var goods = Report?.Goods?.ToList();
        return goods is { Count: > 0 } && goods.All(good => good.IsComplete);
    }

    /// <summary>
    /// At least one photo of the damage.
    /// </summary>
    public bool IsDocumentsComplete() => Report?.NumberOfPhotos > 0;

    /// <summary>
    /// Receipts are optional: the step counts as done once it was visited or a document was added.
    /// </summary>
    public bool IsReceiptsComplete() => Report is not null && (_receiptsVisited || Report.NumberOfDocuments > 0);

    public void ReceiptsVisited() => _receiptsVisited = true;

    /// <summary>
    /// An amount above zero was claimed.
    /// </summary>
    public bool IsEvaluationComplete() => Report?.Evaluation?.Total > decimal.Zero;

    /// <summary>
    /// A kind of compensation was chosen.
    /// </summary>
    public bool IsCompensationComplete() => Report?.Evaluation?.Solution is { } solution && solution != SolutionType.UNKNOWN;

    public bool IsReporterContactComplete() => IsContactComplete(ContactType.REPORTER);

    public bool IsPartnerContactComplete() => IsContactComplete(ContactType.PARTNER);

    private bool IsContactComplete(ContactType contactType)
        => Report?.Contacts?.Any(contact => contact.ContactType == contactType && contact.IsComplete) == true;
}
