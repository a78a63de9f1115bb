/*
 * Extends ICodeDetector with a check on whether a code is an abroad code.
 */
using RenveRio.Mobile.Business.Services.Scanner;

namespace RenveRio.Mobile.ViewModel.Services.Detectors
{
    public interface IDamageCaseDetector : ICodeDetector
    {
        bool IsAbroadCode(string code);
    }
}
