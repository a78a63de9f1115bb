/*
 * Two account kinds; AuthorizationCode is 0, the value of an unset field.
 */
namespace RenveRio.Mobile.Business.Services.Authentication.Dto;

public enum AccountType
{
    AuthorizationCode,
    ClientCredentials
}
