// Stand-in for the app's servers: the in-memory state of every API, seeded from Data/*.json at
// start and changed by the requests; the changed documents are kept in a state file of their own
// (the data files are never written), which the next start loads in their place.
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Backend;

/// <summary>
/// Holds one JSON document per data file (named by the file name without extension) and the
/// tokens that the sign-in has issued. Handlers lock <see cref="Gate"/> while they read or change
/// the state.
/// </summary>
public sealed class Store
{
    private readonly Dictionary<string, JsonNode> _documents = new(StringComparer.OrdinalIgnoreCase);
    // The documents as seeded from Data; one that is still the same is not kept, so its relative dates stay fresh.
    private readonly Dictionary<string, string> _seeded = new(StringComparer.OrdinalIgnoreCase);
    private long _nextNumber = 1000;

    public object Gate { get; } = new();

    /// <summary>
    /// Access and refresh tokens by value, with the user (null for client credentials) and expiry.
    /// </summary>
    public Dictionary<string, IssuedToken> Tokens { get; } = new();

    /// <summary>
    /// The documents of the data folder, those that the state file keeps taken from there instead.
    /// </summary>
    public static Store Load(string folder, string stateFile)
    {
        var store = new Store();
        var state = File.Exists(stateFile) ? JsonNode.Parse(File.ReadAllText(stateFile))!.AsObject() : new JsonObject();
        var kept = state["documents"]?.AsObject() ?? new JsonObject();
        store._nextNumber = (long?)state["nextNumber"] ?? store._nextNumber;
        foreach (var file in Directory.GetFiles(folder, "*.json"))
        {
            var name = Path.GetFileNameWithoutExtension(file);
            if (kept[name] is { } node)
            {
                kept.Remove(name);
            }
            else
            {
                node = JsonNode.Parse(File.ReadAllText(file), documentOptions: new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true })!;
                Apis.Seed.Dated(node);
                store._seeded[name] = node.ToJsonString();
            }

            store._documents[name] = node;
        }

        return store;
    }

    /// <summary>
    /// Writes the documents that differ from their seed, and the next number, to the state file
    /// (through a temporary file, so that a kill leaves the old or the new state).
    /// </summary>
    public void Save(string stateFile)
    {
        lock (Gate)
        {
            var documents = new JsonObject();
            foreach (var (name, node) in _documents)
            {
                var text = node.ToJsonString();
                if (!_seeded.TryGetValue(name, out var seeded) || seeded != text)
                {
                    documents[name] = JsonNode.Parse(text);
                }
            }

            File.WriteAllText(stateFile + ".tmp", new JsonObject { ["nextNumber"] = Interlocked.Read(ref _nextNumber), ["documents"] = documents }.ToJsonString());
            File.Move(stateFile + ".tmp", stateFile, true);
        }
    }

    public JsonNode this[string name] => _documents[name];

    public JsonArray Array(string name, string property) => (JsonArray)_documents[name][property]!;

    public JsonObject Object(string name) => (JsonObject)_documents[name];

    /// <summary>
    /// A number that no other call of this server has returned; used for ids of created records.
    /// </summary>
    public long NextNumber() => Interlocked.Increment(ref _nextNumber);

    /// <summary>
    /// The user that the request's bearer token belongs to, or null for no token, an unknown or
    /// expired token, or a client-credentials token.
    /// </summary>
    public JsonObject? UserOf(HttpContext context)
    {
        var token = BearerOf(context);
        lock (Gate)
        {
            if (token is null || !Tokens.TryGetValue(token, out var issued) || issued.ExpiresAt < DateTimeOffset.UtcNow || issued.Sub is null)
            {
                return null;
            }

            return Array("users", "users").OfType<JsonObject>().FirstOrDefault(u => (string?)u["sub"] == issued.Sub);
        }
    }

    public static string? BearerOf(HttpContext context)
    {
        string? header = context.Request.Headers.Authorization;
        return header is not null && header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? header[7..].Trim() : null;
    }
}

/// <summary>
/// A token the sign-in issued: for a user (Sub set) or for a client (client credentials).
/// </summary>
public sealed record IssuedToken(string Kind, string ClientId, string? Sub, string Scope, DateTimeOffset ExpiresAt, string? Nonce = null);
