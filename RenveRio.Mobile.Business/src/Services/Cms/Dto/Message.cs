/*
 * A CMS dashboard message whose identity is its link, type and title.
 */
namespace RenveRio.Mobile.Business.Services.Cms.Dto;

public class Message : IEquatable<Message>
{
    public string Link { get; set; }

    public string Text { get; set; }

    public string ImageUrl { get; set; }

    public MessageType MessageType { get; set; }

    public string Title { get; set; }

    /// <summary>
    /// Text and ImageUrl are ignored, so messages that differ only in those fields count as equal.
    /// </summary>
    public bool Equals(Message other)
    {
        if (other == null)
        {
            return false;
        }
        return string.Equals(Link, other.Link) && MessageType.Equals(other.MessageType) && string.Equals(Title, other.Title);
    }

    public override bool Equals(object obj)
        => obj is Message other && Link == other.Link && MessageType.Equals(other.MessageType) && Title == other.Title;

    public override int GetHashCode()
    {
        // Hashes the same three fields as Equals, treating null strings as empty; int overflow
        // wraps in the default unchecked context.
        var hashCode = -1844470578;
        hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Link ?? string.Empty);
        hashCode = hashCode * -1521134295 + MessageType.GetHashCode();
        hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Title ?? string.Empty);
        return hashCode;
    }

    public override string ToString() => $"Type: {MessageType}; Title: {Title}; Link: {Link}";
}
