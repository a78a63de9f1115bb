namespace RenveRio.Mobile.Business.Services.Scanner
{
    /// <summary>
    /// The title of a scanner action in each app language. Lower-case member names match the JSON
    /// keys.
    /// </summary>
    public class ActionTitle
    {
        public string de { get; set; }
        public string fr { get; set; }
        public string it { get; set; }
        public string en { get; set; }
    }
}
