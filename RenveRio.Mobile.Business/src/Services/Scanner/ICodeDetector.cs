/*
 * Lets a detector test a scanned string, give a title and act on a code.
 */
using System.Threading.Tasks;

namespace RenveRio.Mobile.Business.Services.Scanner;

public interface ICodeDetector
{
    bool IsValidCode(string code);

    string Title { get; }

    Task UseCode(string code);
}
