namespace RenveRio.Mobile.Business.Services.Scanner
{
    /// <summary>
    /// The address a scanner action opens, per app language. Lower-case member names match the JSON
    /// keys.
    /// </summary>
    public class ActionUrl
    {
        public string de { get; set; }
        public string fr { get; set; }
        public string it { get; set; }
        public string en { get; set; }
    }
}
