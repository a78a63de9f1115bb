using RenveRio.Mobile.Business.Services.Authentication.Dto;

namespace RenveRio.Mobile.Business.Services.Authentication;

/// <summary>
/// Marks an interface as requiring an access token of at least <see cref="MinAuthType"/>.
/// </summary>
[AttributeUsage(AttributeTargets.Interface)]
public class RequiresAuthenticationAttribute(TokenAuthType minAuthType) : Attribute
{
    /// <summary>
    /// MinAuthType is fixed by the constructor argument. The attribute applies to interfaces only.
    /// </summary>
    public TokenAuthType MinAuthType { get; } = minAuthType;
}
