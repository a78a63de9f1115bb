/*
 * Holds a title, subtitle, value and optional compact mailpiece for one selectable option.
 */
using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;

namespace RenveRio.Mobile.ViewModel.Pages.DamageCase
{
    public class DamageCaseIdentifyRadioButtonOption
    {
        public string Title { get; set; }

        public string Subtitle { get; set; }

        /// <summary>
        /// Defaults to true, so a separator stays on unless a caller sets it false.
        /// </summary>
        public bool ShowSeparator { get; set; } = true;

        public string Value { get; set; }

        public MailpieceCompact? MailPiece { get; set; }
    }
}
