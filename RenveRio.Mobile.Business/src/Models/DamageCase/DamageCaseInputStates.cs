namespace RenveRio.Mobile.Business.Models.DamageCase;

/// <summary>
/// The state of the input paths of one damage report. The wizard asks each step it implements, in
/// step order, whether it is complete, and opens the first that is not.
/// </summary>
public interface IDamageCaseInputState
{
}

/// <summary>
/// A good of a damage report as the goods step reads it.
/// </summary>
public interface IGoodsInformation
{
}

/// <summary>
/// A damaged good of a damage report.
/// </summary>
public interface IDefectGood
{
}

/// <summary>
/// The goods step: the report lists its goods, each with value, currency and description, or says
/// there are none.
/// </summary>
public interface IGoodsInformationState<out TGoodsInformation, out TDefectGood> : IDamageCaseInputState
    where TGoodsInformation : IGoodsInformation
    where TDefectGood : IDefectGood
{
    bool IsGoodsComplete();
}

/// <summary>
/// The image step: photos of the damage.
/// </summary>
public interface IDocumentState : IDamageCaseInputState
{
    bool IsDocumentsComplete();
}

/// <summary>
/// The receipts step: further documents, which are optional.
/// </summary>
public interface IReceiptsState : IDamageCaseInputState
{
    bool IsReceiptsComplete();

    /// <summary>
    /// Records that the user has seen the receipts step.
    /// </summary>
    void ReceiptsVisited();
}

/// <summary>
/// The amount the reporter claims.
/// </summary>
public interface IEvaluationDamageState : IDamageCaseInputState
{
    bool IsEvaluationComplete();
}

/// <summary>
/// The kind of compensation the reporter wants.
/// </summary>
public interface ITypeOfCompensationState : IDamageCaseInputState
{
    bool IsCompensationComplete();
}

/// <summary>
/// The contact data of the reporter.
/// </summary>
public interface IReporterContactState : IDamageCaseInputState
{
    bool IsReporterContactComplete();
}

/// <summary>
/// The contact data of the other party (sender or recipient).
/// </summary>
public interface IPartnerContactState : IDamageCaseInputState
{
    bool IsPartnerContactComplete();
}
