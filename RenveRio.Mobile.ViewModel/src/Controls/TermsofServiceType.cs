/*
 * Enumerates the terms of service kinds; MCSLETTER is the default, zero value.
 */
namespace RenveRio.Mobile.ViewModel.Controls
{
    public enum TermsOfServiceType
    {
        MCSLETTER,
        MCSPARCEL,
        MCSPARCELPICKATHOME,
        MCSPICKATHOME,
        DALMENIX,
        HOUSESERVICE,
        DAMAGECASE
    }
}
