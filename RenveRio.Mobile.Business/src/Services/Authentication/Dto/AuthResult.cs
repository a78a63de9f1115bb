/*
 * Holds an authentication error code and description; either being non-empty means an error unless
 * the code is "OK".
 */
using System;
using System.Text.Json.Serialization;

namespace RenveRio.Mobile.Business.Services.Authentication.Dto;

public class AuthResult
{
	public bool HasError => (!String.IsNullOrEmpty(this.Error) || !String.IsNullOrEmpty(this.ErrorDescription)) && this.Error != "OK";
	public string Error = String.Empty;
	public string ErrorDescription = String.Empty;
}
