/*
 * Undefined is the zero default; ProtectedAndInternal and ProtectedOrInternal match private
 * protected and protected internal.
 */
namespace Maui.BindableProperty.Generator.Core;

public enum BindablePropertyAccessibility
{
    Undefined,
    Private,
    ProtectedAndInternal,
    Protected,
    Internal,
    ProtectedOrInternal,
    Public
}
