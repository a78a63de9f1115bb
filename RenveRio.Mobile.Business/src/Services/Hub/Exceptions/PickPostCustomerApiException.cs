/*
 * Exception for PickPost customer API errors that turns the string Code into a
 * PickPostCustomerErrorCode. The Code setter keeps ErrorCode in step on each change, and the
 * constructor sets it as well.
 */
using RenveRio.Mobile.Business.Common;

namespace RenveRio.Mobile.Business.Services.Hub.Exceptions;

public class PickPostCustomerApiException : Exception
{

    private  string _code;
    public  string Code
    {
        get => _code;
        set
        {
            // Skips remapping when the code is unchanged; _code starts null, so the first non-null
            // code is always stored and mapped.
            if (value == _code) return;
            _code = value;
            ErrorCode = SetCustomerErrorCode(value);
        }
    }
    public string Description { get; }
    public PickPostCustomerErrorCode ErrorCode { get; private set; }

    public PickPostCustomerApiException(string code, string description,  string message) : base(message)
    {
        Code = code;
        Description = description;
        // Needed when code is null: the setter then returns early because _code is also null, so
        // only this line maps the null code to UNKNOWN.
        ErrorCode = SetCustomerErrorCode(code);
    }

    /// <summary>
    /// Puts everything on one line, e.g. "Code: 12, Description: …, ErrorCode:
    /// CUSTOMER_NOT_FOUND,Message: …".
    /// </summary>
    public override string ToString()
    {
        return $"Code: {Code}, Description: {Description}, ErrorCode: {ErrorCode},Message: {Message}";
    }

    /// <summary>
    /// Maps the known codes to named errors; for example "17" gives CUSTOMER_NUMBER_ALREADY_EXISTS,
    /// while any other string, or null, falls to UNKNOWN.
    /// </summary>
    private static PickPostCustomerErrorCode SetCustomerErrorCode(string code)
    {
        return code switch
        {
            "12" => PickPostCustomerErrorCode.CUSTOMER_NOT_FOUND,
            "17" => PickPostCustomerErrorCode.CUSTOMER_NUMBER_ALREADY_EXISTS,
            "18" => PickPostCustomerErrorCode.CUSTOMER_EMAIL_NOT_VALID,
            "19" => PickPostCustomerErrorCode.CUSTOMER_NUMBER_NOT_VALID,
            "20" => PickPostCustomerErrorCode.SAME_REQUEST_IN_PARALLEL,
            _ => PickPostCustomerErrorCode.UNKNOWN
        };
    }
}
