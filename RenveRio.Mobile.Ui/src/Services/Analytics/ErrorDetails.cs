namespace RenveRio.Mobile.Ui.Services.Analytics;

/// <summary>
/// Модель, описывающая ошибку
/// </summary>
public record ErrorDetails
{
    /// <summary>
    /// Код ошибки
    /// </summary>
    public int Code { get; init; }
    
    /// <summary>
    /// Сообщение ошибки
    /// </summary>
    public string Message { get; init; }
}
