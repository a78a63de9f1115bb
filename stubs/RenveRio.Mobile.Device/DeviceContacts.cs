// Device stand-in: the phone's address book, kept as vCards in DeviceFolder.ContactsFile. The
// vCard detector adds to it and the contact picker picks from it.
using System.Text;

namespace RenveRio.Mobile.Device;

/// <summary>
/// One address-book entry, read from the N, ORG, TEL and ADR lines of a vCard.
/// </summary>
public record DeviceContact(
    string? FirstName,
    string? MiddleName,
    string? LastName,
    string? Company,
    IReadOnlyList<string> Numbers,
    string? Street,
    string? Zip,
    string? City,
    string? Country);

public static class DeviceContacts
{
    public static void Add(string vCard)
    {
        var text = vCard.Trim();
        File.AppendAllText(DeviceFolder.ContactsFile, text + Environment.NewLine, Encoding.UTF8);
    }

    public static IReadOnlyList<DeviceContact> ReadAll()
    {
        if (!File.Exists(DeviceFolder.ContactsFile))
            return [];

        var contacts = new List<DeviceContact>();
        List<string>? card = null;
        foreach (var raw in File.ReadAllLines(DeviceFolder.ContactsFile))
        {
            var line = raw.Trim();
            if (line.Equals("BEGIN:VCARD", StringComparison.OrdinalIgnoreCase))
            {
                card = [];
            }
            else if (line.Equals("END:VCARD", StringComparison.OrdinalIgnoreCase) && card is not null)
            {
                contacts.Add(Parse(card));
                card = null;
            }
            else
            {
                card?.Add(line);
            }
        }

        return contacts;
    }

    /// <summary>
    /// Values are split at every semicolon and each line is read on its own, so a vCard's escaped
    /// semicolons (\;) and folded continuation lines stay as they are, where a phone's address book
    /// reads them as vCard defines.
    /// </summary>
    private static DeviceContact Parse(List<string> lines)
    {
        string[] Field(string name)
        {
            var line = lines.FirstOrDefault(l => l.Split(':')[0].Split(';')[0].Equals(name, StringComparison.OrdinalIgnoreCase));
            return line is null ? [] : line[(line.IndexOf(':') + 1)..].Split(';');
        }

        string? At(string[] values, int index) => index < values.Length && values[index].Length > 0 ? values[index] : null;

        var name = Field("N");
        var address = Field("ADR");
        var numbers = lines.Where(l => l.Split(':')[0].Split(';')[0].Equals("TEL", StringComparison.OrdinalIgnoreCase))
                           .Select(l => l[(l.IndexOf(':') + 1)..])
                           .ToList();

        // N is Last;First;Middle;Prefix;Suffix, ADR is PO;Extended;Street;City;Region;Zip;Country.
        return new DeviceContact(At(name, 1), At(name, 2), At(name, 0), At(Field("ORG"), 0), numbers,
            At(address, 2), At(address, 5), At(address, 3), At(address, 6));
    }
}
