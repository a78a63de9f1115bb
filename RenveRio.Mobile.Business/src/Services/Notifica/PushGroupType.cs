/*
 * Group kinds: PUBLIC is 0 and the default, PRIVATE is 1.
 */
namespace RenveRio.Mobile.Business.Services.Notifica;

public enum PushGroupType
{
    PUBLIC,
    PRIVATE
}
