/*
 * Runs one-time upgrades of stored settings and credentials, keyed by a saved migration version:
 * each step runs only while that version is below its threshold, in ascending order, and the
 * version is then written as 16. The login step copies an old secure-storage account into the new
 * Account shape under another key, or marks the user logged out; the client ID step performs an
 * app logout.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Services.Authentication.Dto;
using RenveRio.Mobile.Ui.Diagnostics;
using RenveRio.Mobile.ViewModel.Abstraction;

namespace RenveRio.Mobile.Ui.Services;

public class MigrationService : IMigrationService
{
	private readonly ILogger<MigrationService> _logger;
	private readonly ISettingsService _settingsService;
	private readonly ISecureStorage _secureStorage;
	private readonly IAccountService _accountService;
	private readonly IAppStateService _appStateService;
	private readonly INavigationService _navigationService;

	public MigrationService(
		ILogger<MigrationService> logger,
		ISettingsService settingsService,
		ISecureStorage secureStorage,
		IAccountService accountService,
		IAppStateService appStateService,
		INavigationService navigationService)
	{
		_logger = logger;
		_settingsService = settingsService;
		_secureStorage = secureStorage;
		_accountService = accountService;
		_appStateService = appStateService;
		_navigationService = navigationService;
	}

	public async Task Migrate()
	{
		_logger.ExecutingMethode(nameof(Migrate));

		var previousMigrationVersion = _settingsService.MigrationVersion;

		// From version 12 all three steps run, from 14 only the client ID step, and from 16 none,
		// though 16 is still written.
		if (previousMigrationVersion < 13)
		{
			MigrateChangeInfoInitialization();
		}

		if (previousMigrationVersion < 14)
		{
			await MigrateLoginSettings();
		}

		if (previousMigrationVersion < 16)
		{
			await MigrateNewClientIDs();
		}

		// Written after the steps, so a step that throws leaves the version unchanged and it runs
		// again next time; GetOldAccount and SaveAccount swallow their own errors, so those never
		// block this.
		_settingsService.MigrationVersion = 16;

		_logger.ExecutedMethode(nameof(Migrate));
	}

	private void MigrateChangeInfoInitialization()
	{
		_settingsService.IsMigrationInfoInitialized = true;
	}

	private async Task MigrateLoginSettings()
	{
		var account = await GetOldAccount();

		// Only accounts with client ID, secret, scopes and refresh token all non-blank are carried
		// over; a missing or unreadable entry also ends as logged out.
		if (account is not null && account.IsValidForRefresh)
		{
			// TokenType is fixed to Bearer rather than copied, and null optional strings become
			// empty ones.
			var newAccount = new Account
			{
				TokenType = "Bearer",
				AccessToken = account.AccessToken,
				IdentityToken = account.IdentityToken,
				RefreshToken = account.RefreshToken,
				Scopes = account.Scopes ?? string.Empty,
				ClientId = account.ClientId ?? string.Empty,
				ClientSecret = account.ClientSecret ?? string.Empty,
				ExpiresIn = account.ExpiresIn,
				CreatedAt = account.CreatedAt
			};

			await SaveAccount(newAccount);
		}
		else
		{
			_settingsService.LoginStatus = LoginStatus.LoggedOut;
		}
	}

	private async Task<OldAccount?> GetOldAccount()
	{
		try
		{
			var payload = await _secureStorage.GetAsync("Renverio-authorization_code");
			// Blank payloads and any read or JSON failure both return null, which the caller
			// treats as no account.
			return string.IsNullOrWhiteSpace(payload) ? null : JsonSerializer.Deserialize<OldAccount>(payload);
		}
		catch (Exception)
		{
			return null;
		}
	}

	private async Task SaveAccount(Account account)
	{
		try
		{
			var payload = JsonSerializer.Serialize(account);
			await _secureStorage.SetAsync("Renverio-User", payload);
		}
		catch (Exception exception)
		{
			// Logged and not rethrown, so a failed save does not stop Migrate.
			_logger.LogError(exception, "Failed to save migrated account");
		}
	}

	private async Task MigrateNewClientIDs()
	{
		_logger.ExecutingMethode(nameof(MigrateNewClientIDs));
		// Performs an app logout tagged with LogoutReason.ClientMigration.
		await _appStateService.PerformAppLogout(false, LogoutReason.ClientMigration);
		_logger.ExecutedMethode(nameof(MigrateNewClientIDs));
	}

	/// <summary>
	/// Shape of the credential JSON kept under the older secure-storage key; used only for reading.
	/// </summary>
	private class OldAccount
	{
		public DateTimeOffset AccessTokenExpiration { get; set; }

		public DateTimeOffset CreatedAt { get; private set; } = DateTimeProvider.UtcNow;

		public string AccessToken { get; set; } = string.Empty;

		public string IdentityToken { get; set; } = string.Empty;

		public string RefreshToken { get; set; } = string.Empty;

		public string? TokenType { get; set; }

		public long ExpiresIn { get; set; }

		public string? Scopes { get; set; }

		public string? ClientId { get; set; }

		public string? ClientSecret { get; set; }

		[JsonIgnore]

		public bool IsValidForRefresh => !string.IsNullOrWhiteSpace(ClientId) && !string.IsNullOrWhiteSpace(ClientSecret) && !string.IsNullOrWhiteSpace(Scopes) && !string.IsNullOrWhiteSpace(RefreshToken);
	}
}
