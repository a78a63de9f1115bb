// Stand-in for the app's servers: the parcel terminal API (IDalmeNixServiceApi, base path
// /logistics/delivery/parcel/customer/mp24hub). Terminals, their compartments and the parcels in
// them come from Data/dalmenix.json. Sessions, withdrawals, deposits and fees change that state;
// fees and postage are bills of the billing stand-in, so they stay unpaid until a test pays them;
// a deposit's payment reserves its compartment, and the paid bill opens the compartment (Paid).
// A compartment's door is reported closed again some seconds after it opened (the customer shuts
// it); the Bluetooth side of the terminal is the device's and not served here.
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace Backend.Apis;

public static class DalmeNixApi
{
    private const string SessionHeader = "sessionId";
    private static readonly TimeSpan SessionTimeout = TimeSpan.FromMinutes(10);
    private static readonly TimeSpan DoorOpenTime = TimeSpan.FromSeconds(6);
    private static readonly string[] Sizes = ["XS", "S", "M", "L", "XL"];

    public static void Map(RouteGroupBuilder group, Store store)
    {
        const string Terminal = "/v1/public/api/terminals/{terminalId}";

        group.MapPost(Terminal + "/sessions", (string terminalId) => WithTerminal(store, terminalId, terminal =>
        {
            var sessions = Sessions(terminal);
            var session = new JsonObject { ["sessionId"] = Guid.NewGuid().ToString(), ["lastSeen"] = Http.Now() };
            sessions.Add(session);
            return Http.Json(new JsonObject { ["sessionId"] = (string?)session["sessionId"], ["queuePosition"] = sessions.Count - 1 });
        }));

        group.MapGet(Terminal + "/sessions/{sessionId:guid}", (string terminalId, Guid sessionId) => WithTerminal(store, terminalId, terminal =>
        {
            var sessions = Sessions(terminal);
            var session = sessions.FirstOrDefault(s => (string?)s!["sessionId"] == sessionId.ToString());
            if (session is null)
            {
                return Error(StatusCodes.Status404NotFound, "SESSION_NOT_ACTIVE", $"No session {sessionId}.");
            }

            session["lastSeen"] = Http.Now();
            return Http.Json(new JsonObject { ["sessionId"] = sessionId.ToString(), ["queuePosition"] = sessions.IndexOf(session) });
        }));

        group.MapDelete(Terminal + "/sessions/{sessionId:guid}", (string terminalId, Guid sessionId) => WithTerminal(store, terminalId, terminal =>
        {
            var sessions = Sessions(terminal);
            var session = sessions.FirstOrDefault(s => (string?)s!["sessionId"] == sessionId.ToString());
            if (session is null)
            {
                return Error(StatusCodes.Status404NotFound, "SESSION_NOT_ACTIVE", $"No session {sessionId}.");
            }

            sessions.Remove(session);
            return Results.NoContent();
        }));

        group.MapGet("/v1/public/api/terminals/{terminalSupplierIdentifier}", (string terminalSupplierIdentifier) =>
        {
            lock (store.Gate)
            {
                var terminal = Terminals(store).FirstOrDefault(t => string.Equals((string?)t["terminalSupplierIdentifier"], terminalSupplierIdentifier, StringComparison.OrdinalIgnoreCase));
                return terminal is null
                    ? Error(StatusCodes.Status404NotFound, "UNKNOWN", $"No terminal {terminalSupplierIdentifier}.")
                    : Http.Json(new JsonObject { ["terminalId"] = (string?)terminal["terminalId"], ["terminalSupplierIdentifier"] = (string?)terminal["terminalSupplierIdentifier"] });
            }
        });

        group.MapGet(Terminal + "/illustration", (string terminalId, HttpContext context) => WithSession(store, context, terminalId, (terminal, session) =>
            Results.Text(Illustration(terminal, (string?)session["compartmentId"]), "image/svg+xml")));

        group.MapGet(Terminal + "/compartments/{compartmentId}/isClosed", (string terminalId, string compartmentId, HttpContext context) => WithSession(store, context, terminalId, (terminal, _) =>
        {
            var compartment = Compartment(terminal, compartmentId);
            if (compartment is null)
            {
                return Error(StatusCodes.Status404NotFound, "UNKNOWN", $"No compartment {compartmentId}.");
            }

            // A door opened on payment is shut some seconds after the app first asks after it.
            if ((string?)compartment["door"] == "OPEN")
            {
                compartment["openedAt"] ??= Http.Now();
            }

            var closed = (string?)compartment["door"] != "OPEN" || DateTimeOffset.Parse((string)compartment["openedAt"]!) + DoorOpenTime <= DateTimeOffset.UtcNow;
            if (closed && (string?)compartment["door"] == "OPEN")
            {
                Close(store, compartment);
            }

            return Http.Json(new JsonObject { ["doorClosed"] = closed, ["empty"] = compartment["mailpiece"] is null });
        }));

        group.MapGet(Terminal + "/compartments/availableSizes", (string terminalId, HttpContext context) => WithSession(store, context, terminalId, (terminal, _) =>
            Http.Json(new JsonObject
            {
                ["compartmentAvailable"] = new JsonArray(Compartments(terminal).Where(Free)
                    .Select(c => ((string)c["size"]!, (bool?)c["accessibleZone"] == true)).Distinct()
                    .OrderBy(s => Array.IndexOf(Sizes, s.Item1))
                    .Select(s => (JsonNode)new JsonObject { ["size"] = s.Item1, ["accessibleZone"] = s.Item2 }).ToArray()),
            })));

        group.MapGet(Terminal + "/notificationcode/{notificationCode}/withdrawal", (string terminalId, string notificationCode, HttpContext context) => WithSession(store, context, terminalId, (terminal, _) =>
        {
            var waiting = Compartments(terminal).Where(c => string.Equals((string?)c["mailpiece"]?["notificationCode"], notificationCode, StringComparison.OrdinalIgnoreCase) && (string?)c["mailpiece"]?["state"] == "STORED").ToList();
            if (waiting.Count == 0)
            {
                return Error(StatusCodes.Status404NotFound, "NO_MAILPIECE_CONNECTED", $"No parcel for code {notificationCode} in this terminal.");
            }

            return Http.Json(new JsonObject
            {
                ["mailpieceWithdrawal"] = new JsonArray(waiting.Select(c => (JsonNode)new JsonObject
                {
                    ["compartmentId"] = (string?)c["compartmentId"],
                    ["mailpieceId"] = (string?)c["mailpiece"]!["mailpieceId"],
                    ["sender"] = (string?)c["mailpiece"]!["sender"],
                    ["withdrawalDeadline"] = (string?)c["mailpiece"]!["withdrawalDeadline"],
                    ["signatureRequired"] = (bool?)c["mailpiece"]!["signatureRequired"] == true,
                    ["withdrawalAuthorized"] = true,
                    ["additionalServices"] = c["mailpiece"]!["additionalServices"]?.DeepClone() ?? new JsonArray(),
                    ["taxAmount"] = FeeDue(store, c),
                    ["mailpieceType"] = (string?)c["mailpiece"]!["mailpieceType"] ?? "PARCEL",
                }).ToArray()),
            });
        }));

        group.MapPut(Terminal + "/compartments/{compartmentId}/notificationcode/{notificationCode}/withdrawal", async (string terminalId, string compartmentId, string notificationCode, HttpContext context) =>
        {
            var request = await Http.BodyAsync(context.Request);
            return WithSession(store, context, terminalId, (terminal, session) =>
            {
                var compartment = Compartment(terminal, compartmentId);
                if (compartment is null || !string.Equals((string?)compartment["mailpiece"]?["notificationCode"], notificationCode, StringComparison.OrdinalIgnoreCase) || (string?)compartment["mailpiece"]?["state"] != "STORED")
                {
                    return Error(StatusCodes.Status400BadRequest, "MAILPIECE_MISSMATCH", $"Compartment {compartmentId} holds no parcel for this code.");
                }

                if ((bool?)compartment["mailpiece"]!["signatureRequired"] == true && !Http.Has(Http.Str(request, "signatureJPG")))
                {
                    return Error(StatusCodes.Status400BadRequest, "SIGNATURE_MISSING", "This parcel needs a signature.");
                }

                if (FeeDue(store, compartment) > 0)
                {
                    return Error(StatusCodes.Status400BadRequest, "WITHDRAWAL_PAYMENT_EXPECTED", "The fees of this parcel are not paid.");
                }

                compartment["mailpiece"]!["state"] = "WITHDRAWING";
                Open(compartment, session);
                return Results.NoContent();
            });
        });

        group.MapPut(Terminal + "/compartments/{compartmentId}/notificationcode/{notificationCode}/refusal", (string terminalId, string compartmentId, string notificationCode) => WithTerminal(store, terminalId, terminal =>
        {
            var compartment = Compartment(terminal, compartmentId);
            if (compartment is null || !string.Equals((string?)compartment["mailpiece"]?["notificationCode"], notificationCode, StringComparison.OrdinalIgnoreCase))
            {
                return Error(StatusCodes.Status400BadRequest, "MAILPIECE_MISSMATCH", $"Compartment {compartmentId} holds no parcel for this code.");
            }

            // A refused parcel stays in place until the courier takes it back to the sender.
            compartment["mailpiece"]!["state"] = "REFUSED";
            return Results.NoContent();
        }));

        group.MapPost(Terminal + "/compartments/deposit/check", async (string terminalId, HttpContext context) =>
        {
            var request = await Http.BodyAsync(context.Request);
            return WithTerminal(store, terminalId, terminal =>
            {
                var mailpieceId = Http.Str(request, "mailpieceId");
                if (mailpieceId is null || !Regex.IsMatch(mailpieceId, "^[0-9]{18}$"))
                {
                    return Error(StatusCodes.Status400BadRequest, "PRODUCT_NOT_ALLOWED", "Only parcels with an 18-digit number can be deposited.");
                }

                if (Terminals(store).SelectMany(Compartments).Any(c => (string?)c["mailpiece"]?["mailpieceId"] == mailpieceId && (string?)c["mailpiece"]?["state"] is not ("COLLECTED" or "RESERVED")))
                {
                    return Error(StatusCodes.Status409Conflict, "MAILPIECE_ALREADY_IN_TERMINAL", $"{mailpieceId} is in a terminal already.");
                }

                // A paid label carries its franking; any other parcel pays postage at the terminal.
                return Http.Json(new JsonObject { ["whiteBlacklist"] = "OK", ["frankingLicense"] = "OK" });
            });
        });

        group.MapPut(Terminal + "/compartments/deposit/open", async (string terminalId, HttpContext context) =>
        {
            var request = await Http.BodyAsync(context.Request);
            return WithSession(store, context, terminalId, (terminal, session) =>
            {
                var mailpieceId = Http.Str(request, "mailpieceId");
                var size = Http.Str(request, "size");
                if (mailpieceId is null || !Sizes.Contains(size))
                {
                    return Error(StatusCodes.Status400BadRequest, "COMPARTMENT_DIMENSIONS_MISSING", "The parcel number and compartment size are required.");
                }

                if (Label(store, mailpieceId) is null && !DepositPaid(store, session, mailpieceId))
                {
                    return Error(StatusCodes.Status400BadRequest, "DEPOSIT_PAYMENT_EXPECTED", "The postage of this parcel is not paid.");
                }

                var accessible = (bool?)request!["accessibleZone"] == true;
                var compartment = Compartments(terminal).FirstOrDefault(c => Free(c) && (string?)c["size"] == size && (!accessible || (bool?)c["accessibleZone"] == true));
                if (compartment is null)
                {
                    return Error(StatusCodes.Status409Conflict, "TERMINAL_FULL", $"No free {size} compartment.");
                }

                Deposit(compartment, session, request);
                return Http.Json(CompartmentDeposit(terminal, compartment));
            });
        });

        group.MapPut(Terminal + "/compartments/{compartmentId}/deposit/open", async (string terminalId, string compartmentId, HttpContext context) =>
        {
            var request = await Http.BodyAsync(context.Request);
            return WithSession(store, context, terminalId, (terminal, session) =>
            {
                var compartment = Compartment(terminal, compartmentId);
                if (compartment is null || (string?)compartment["mailpiece"]?["sessionId"] != (string?)session["sessionId"])
                {
                    return Error(StatusCodes.Status400BadRequest, "COMPARTMENT_IN_WRONG_STATE", $"Compartment {compartmentId} is not this session's.");
                }

                Open(compartment, session);
                return Results.NoContent();
            });
        });

        group.MapGet(Terminal + "/compartments/{compartmentId}/deposit/openBigger", (string terminalId, string compartmentId, HttpContext context) => WithSession(store, context, terminalId, (terminal, _) =>
        {
            var compartment = Compartment(terminal, compartmentId);
            if (compartment is null)
            {
                return Error(StatusCodes.Status404NotFound, "UNKNOWN", $"No compartment {compartmentId}.");
            }

            return Http.Json(new JsonObject { ["canBiggerCompartmentOpen"] = Bigger(terminal, compartment) is not null });
        }));

        group.MapPut(Terminal + "/compartments/{compartmentId}/deposit/openBigger", async (string terminalId, string compartmentId, HttpContext context) =>
        {
            var request = await Http.BodyAsync(context.Request);
            return WithSession(store, context, terminalId, (terminal, session) =>
            {
                var compartment = Compartment(terminal, compartmentId);
                if (compartment is null || (string?)compartment["mailpiece"]?["sessionId"] != (string?)session["sessionId"])
                {
                    return Error(StatusCodes.Status400BadRequest, "COMPARTMENT_IN_WRONG_STATE", $"Compartment {compartmentId} is not this session's.");
                }

                var bigger = Bigger(terminal, compartment);
                if (bigger is null)
                {
                    return Error(StatusCodes.Status409Conflict, "TERMINAL_FULL", "No bigger compartment is free.");
                }

                // The parcel moves: the small compartment is free again.
                var deposit = (JsonObject)compartment["mailpiece"]!.DeepClone();
                compartment.Remove("mailpiece");
                compartment["door"] = "CLOSED";
                bigger["mailpiece"] = deposit;
                Open(bigger, session);
                return Http.Json(CompartmentDeposit(terminal, bigger));
            });
        });

        group.MapPut(Terminal + "/compartments/{compartmentId}/deposit/enforce", async (string terminalId, string compartmentId, HttpContext context) =>
        {
            await Http.BodyAsync(context.Request);
            return WithSession(store, context, terminalId, (terminal, session) =>
            {
                var compartment = Compartment(terminal, compartmentId);
                if (compartment is null || (string?)compartment["mailpiece"]?["sessionId"] != (string?)session["sessionId"] || (string?)compartment["mailpiece"]?["state"] != "DEPOSITING")
                {
                    return Error(StatusCodes.Status400BadRequest, "COMPARTMENT_IN_WRONG_STATE", $"Compartment {compartmentId} has no deposit of this session.");
                }

                compartment["mailpiece"]!["state"] = "DEPOSITED";
                compartment["mailpiece"]!["depositedAt"] = Http.Now();
                return Results.NoContent();
            });
        });

        group.MapPost(Terminal + "/confirmation", async (string terminalId, HttpContext context) =>
        {
            var request = await Http.BodyAsync(context.Request);
            return WithSession(store, context, terminalId, (_, session) =>
            {
                var email = Http.Str(request, "email");
                if (email is null || !Regex.IsMatch(email, "^[^@\\s]+@[^@\\s]+\\.[^@\\s]+$"))
                {
                    return Error(StatusCodes.Status400BadRequest, "UNKNOWN", "A valid e-mail address is required.");
                }

                store.Array("dalmenix", "confirmations").Add(new JsonObject { ["sessionId"] = (string?)session["sessionId"], ["at"] = Http.Now(), ["request"] = request!.DeepClone() });
                return Results.NoContent();
            });
        });

        group.MapPost("/v1/public/api/tariff", async (HttpContext context, CancellationToken cancellationToken) =>
        {
            var request = await Http.BodyAsync(context.Request);
            var size = Http.Str(request, "size");
            if (!Sizes.Contains(size))
            {
                return Error(StatusCodes.Status400BadRequest, "TARIFF_NOT_FOUND", $"No tariff for size {size}.");
            }

            lock (store.Gate)
            {
                return Http.Json(new JsonObject { ["mailpieceId"] = Http.Str(request, "mailpieceId"), ["compartmentSize"] = size, ["tariffAmount"] = Tariff(store, size!) });
            }
        });

        group.MapGet("/v1/secure/api/payment/preferredPaymentMethod", (HttpContext context) =>
        {
            var user = store.UserOf(context);
            if (user is null)
            {
                return Error(StatusCodes.Status401Unauthorized, "KLP_PROFILE_NOT_FOUND", "Sign in to pay.");
            }

            lock (store.Gate)
            {
                var wallet = store.Object("dalmenix")["wallets"]![(string)user["sub"]!];
                return Http.Json(new JsonObject
                {
                    ["type"] = (string?)wallet?["preferredType"] ?? "NONE",
                    ["creditCard"] = wallet?["creditCard"]?.DeepClone(),
                    ["wallet"] = new JsonObject { ["method"] = "EWALLET", ["currentKlpCreditBalance"] = (int?)wallet?["balance"] ?? 0 },
                    ["allOfferedMethods"] = new JsonArray("TWINT", "VISA", "MASTER", "AMEX", "POSTFINANCECARD", "EWALLET"),
                });
            }
        });

        group.MapGet("/v1/secure/api/payment/saldo", (HttpContext context) =>
        {
            var user = store.UserOf(context);
            if (user is null)
            {
                return Error(StatusCodes.Status401Unauthorized, "KLP_PROFILE_NOT_FOUND", "Sign in to see the balance.");
            }

            lock (store.Gate)
            {
                return Http.Json(new JsonObject { ["currentKlpCreditBalance"] = (int?)store.Object("dalmenix")["wallets"]![(string)user["sub"]!]?["balance"] ?? 0 });
            }
        });

        group.MapPost("/v1/secure/api/terminals/{terminalId}/payment/initiate", async (string terminalId, HttpContext context) =>
        {
            var request = await Http.BodyAsync(context.Request);
            if (store.UserOf(context) is null)
            {
                return Error(StatusCodes.Status401Unauthorized, "KLP_PROFILE_NOT_FOUND", "Sign in to pay.");
            }

            return WithSession(store, context, terminalId, (terminal, session) => Initiate(store, context.Request, terminal, session, request));
        });

        // Paying with the stored card or wallet is billing, which this stand-in never does: the
        // app falls back to the payment page.
        group.MapPost("/v1/secure/api/terminals/{terminalId}/payment/oneClickPayment", async (string terminalId, HttpContext context) =>
        {
            await Http.BodyAsync(context.Request);
            if (store.UserOf(context) is null)
            {
                return Error(StatusCodes.Status401Unauthorized, "KLP_PROFILE_NOT_FOUND", "Sign in to pay.");
            }

            return WithSession(store, context, terminalId, (_, _) =>
                Error(StatusCodes.Status400BadRequest, "BILLINGONLINE_RESPONSE_ERROR", "The payment was not completed."));
        });
    }

    private static IEnumerable<JsonObject> Terminals(Store store) => store.Array("dalmenix", "terminals").OfType<JsonObject>();

    private static IEnumerable<JsonObject> Compartments(JsonObject terminal) => ((JsonArray)terminal["compartments"]!).OfType<JsonObject>();

    private static JsonObject? Compartment(JsonObject terminal, string id) => Compartments(terminal).FirstOrDefault(c => (string?)c["compartmentId"] == id);

    private static bool Free(JsonObject compartment) => compartment["mailpiece"] is null && (bool?)compartment["outOfOrder"] != true;

    private static JsonArray Sessions(JsonObject terminal)
    {
        if (terminal["_sessions"] is not JsonArray sessions)
        {
            sessions = new JsonArray();
            terminal["_sessions"] = sessions;
        }

        // Sessions without a call for a while have ended.
        foreach (var stale in sessions.Where(s => DateTimeOffset.Parse((string)s!["lastSeen"]!) + SessionTimeout < DateTimeOffset.UtcNow).ToList())
        {
            sessions.Remove(stale);
        }

        return sessions;
    }

    private static IResult WithTerminal(Store store, string terminalId, Func<JsonObject, IResult> action)
    {
        lock (store.Gate)
        {
            var terminal = Terminals(store).FirstOrDefault(t => (string?)t["terminalId"] == terminalId);
            return terminal is null ? Error(StatusCodes.Status404NotFound, "UNKNOWN", $"No terminal {terminalId}.") : action(terminal);
        }
    }

    private static IResult WithSession(Store store, HttpContext context, string terminalId, Func<JsonObject, JsonObject, IResult> action) => WithTerminal(store, terminalId, terminal =>
    {
        string? id = context.Request.Headers[SessionHeader];
        var session = Sessions(terminal).FirstOrDefault(s => string.Equals((string?)s!["sessionId"], id, StringComparison.OrdinalIgnoreCase)) as JsonObject;
        if (session is null)
        {
            return Error(StatusCodes.Status400BadRequest, "SESSION_NOT_ACTIVE", "The session has ended.");
        }

        session["lastSeen"] = Http.Now();
        return action(terminal, session);
    });

    private static void Open(JsonObject compartment, JsonObject session)
    {
        compartment["door"] = "OPEN";
        compartment["openedAt"] = Http.Now();
        session["compartmentId"] = (string?)compartment["compartmentId"];
    }

    /// <summary>
    /// The door has been shut: a withdrawn parcel is gone (and reported collected to tracking), a
    /// deposited one stays.
    /// </summary>
    private static void Close(Store store, JsonObject compartment)
    {
        compartment["door"] = "CLOSED";
        if ((string?)compartment["mailpiece"]?["state"] == "WITHDRAWING")
        {
            var mailpieceId = (string?)compartment["mailpiece"]!["mailpieceId"];
            compartment.Remove("mailpiece");
            if (MailpieceTrackingApi.ById(store, mailpieceId) is { } tracked)
            {
                var now = DateTimeOffset.UtcNow.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'");
                tracked["status"] = new JsonObject { ["status"] = "DELIVERED", ["title"] = "Abgeholt", ["subtitle"] = "Am DalmeNix 24 abgeholt", ["deliveredTimestamp"] = now };
                ((JsonArray)tracked["events"]!).Add(new JsonObject { ["title"] = "Am DalmeNix 24 abgeholt", ["timestamp"] = now, ["code"] = "E9" });
            }
        }
    }

    private static void Deposit(JsonObject compartment, JsonObject session, JsonObject request, string state = "DEPOSITING")
    {
        compartment["mailpiece"] = new JsonObject
        {
            ["mailpieceId"] = Http.Str(request, "mailpieceId"),
            ["additionalServices"] = request["additionalServices"]?.DeepClone() ?? new JsonArray(),
            ["state"] = state,
            ["sessionId"] = (string?)session["sessionId"],
        };
        if (state == "DEPOSITING")
        {
            Open(compartment, session);
        }
    }

    private static JsonObject Reference(JsonObject terminal, JsonObject compartment, JsonObject session) => new()
    {
        ["terminalId"] = (string?)terminal["terminalId"],
        ["compartmentId"] = (string?)compartment["compartmentId"],
        ["sessionId"] = (string?)session["sessionId"],
    };

    /// <summary>
    /// A terminal's bill has been paid: the terminal opens the compartment of the bill, as the
    /// withdrawal or deposit-open request would have done, while the paying session lasts.
    /// </summary>
    public static void Paid(Store store, JsonObject bill)
    {
        var reference = bill["reference"];
        WithTerminal(store, (string?)reference?["terminalId"] ?? string.Empty, terminal =>
        {
            var compartment = Compartment(terminal, (string)reference!["compartmentId"]!);
            var session = Sessions(terminal).FirstOrDefault(s => (string?)s!["sessionId"] == (string?)reference["sessionId"]) as JsonObject;
            var mailpiece = compartment?["mailpiece"];
            if (session is not null && (string?)mailpiece?["_billId"] == (string?)bill["orderId"] && (string?)mailpiece?["state"] is "STORED" or "RESERVED")
            {
                mailpiece!["state"] = (string?)mailpiece["state"] == "STORED" ? "WITHDRAWING" : "DEPOSITING";
                Open(compartment!, session);
                compartment!.Remove("openedAt");
            }

            return Results.NoContent();
        });
    }

    private static JsonObject? Bigger(JsonObject terminal, JsonObject compartment)
    {
        var size = Array.IndexOf(Sizes, (string?)compartment["size"]);
        return Compartments(terminal).Where(c => Free(c) && Array.IndexOf(Sizes, (string?)c["size"]) > size)
            .OrderBy(c => Array.IndexOf(Sizes, (string?)c["size"])).FirstOrDefault();
    }

    private static JsonObject CompartmentDeposit(JsonObject terminal, JsonObject compartment) => new()
    {
        ["compartmentId"] = (string?)compartment["compartmentId"],
        ["terminalId"] = (string?)terminal["terminalId"],
        ["coordinates"] = new JsonObject { ["x"] = (int)compartment["x"]!, ["y"] = (int)compartment["y"]! },
    };

    /// <summary>
    /// The fee of a stored parcel (in centimes) until a test has paid the bill opened for it.
    /// </summary>
    private static int FeeDue(Store store, JsonObject compartment)
    {
        var fee = (int?)compartment["mailpiece"]?["taxAmount"] ?? 0;
        return fee > 0 && BillingApi.IsPaid(store, (string?)compartment["mailpiece"]?["_billId"]) ? 0 : fee;
    }

    private static bool DepositPaid(Store store, JsonObject session, string mailpieceId) =>
        (string?)session["depositMailpieceId"] == mailpieceId && BillingApi.IsPaid(store, (string?)session["depositBillId"]);

    private static JsonObject? Label(Store store, string mailpieceId) =>
        store.Array("mcs", "mailpieces").OfType<JsonObject>().FirstOrDefault(m => (string?)m["mailpieceId"] == mailpieceId && (string?)m["product"]?["mailpieceType"] == "PARCEL");

    private static int Tariff(Store store, string size) => (int)store.Object("dalmenix")["tariffs"]![size]!;

    private static IResult Initiate(Store store, HttpRequest http, JsonObject terminal, JsonObject session, JsonObject? request)
    {
        var type = Http.Str(request, "paymentMailpieceType");
        if (type == "WITHDRAWAL")
        {
            var compartmentId = Http.Str(request?["withdrawalRequest"], "compartmentId");
            var compartment = compartmentId is null ? null : Compartment(terminal, compartmentId);
            var fee = compartment is null ? 0 : FeeDue(store, compartment);
            if (fee == 0)
            {
                return Error(StatusCodes.Status400BadRequest, "MAILPIECE_MISSMATCH", "Nothing to pay for this compartment.");
            }

            var bill = BillingApi.Open(store, http, "dalmenix-withdrawal", $"Gebühren {compartment!["mailpiece"]!["mailpieceId"]}", fee / 100.0, Reference(terminal, compartment, session));
            compartment["mailpiece"]!["_billId"] = (string?)bill["orderId"];
            return Http.Json(new JsonObject { ["billingonlineUrl"] = (string?)bill["paymentUrl"], ["location"] = (string?)bill["paymentUrl"], ["compartmentId"] = compartmentId });
        }

        if (type == "DEPOSIT")
        {
            var deposit = request?["depositRequest"];
            var mailpieceId = Http.Str(deposit, "mailpieceId");
            var size = Http.Str(deposit, "size");
            if (mailpieceId is null || !Sizes.Contains(size))
            {
                return Error(StatusCodes.Status400BadRequest, "COMPARTMENT_DIMENSIONS_MISSING", "The parcel number and compartment size are required.");
            }

            // The compartment is reserved for the parcel until the bill is paid; a new payment of the
            // parcel gives up the earlier reservation.
            foreach (var reserved in Compartments(terminal).Where(c => (string?)c["mailpiece"]?["mailpieceId"] == mailpieceId && (string?)c["mailpiece"]?["state"] == "RESERVED").ToList())
            {
                reserved.Remove("mailpiece");
            }

            var accessible = (bool?)deposit!["accessibleZone"] == true;
            var compartment = Compartments(terminal).FirstOrDefault(c => Free(c) && (string?)c["size"] == size && (!accessible || (bool?)c["accessibleZone"] == true));
            if (compartment is null)
            {
                return Error(StatusCodes.Status409Conflict, "TERMINAL_FULL", $"No free {size} compartment.");
            }

            var bill = BillingApi.Open(store, http, "dalmenix-deposit", $"Porto {mailpieceId}", Tariff(store, size!) / 100.0, Reference(terminal, compartment, session));
            session["depositMailpieceId"] = mailpieceId;
            session["depositBillId"] = (string?)bill["orderId"];
            Deposit(compartment, session, (JsonObject)deposit, "RESERVED");
            compartment["mailpiece"]!["_billId"] = (string?)bill["orderId"];
            return Http.Json(new JsonObject { ["billingonlineUrl"] = (string?)bill["paymentUrl"], ["location"] = (string?)bill["paymentUrl"], ["compartmentId"] = (string?)compartment["compartmentId"] });
        }

        return Error(StatusCodes.Status400BadRequest, "UNKNOWN", "paymentMailpieceType must be DEPOSIT or WITHDRAWAL.");
    }

    /// <summary>
    /// The terminal's front as SVG: one rectangle per compartment, the session's own highlighted.
    /// </summary>
    private static string Illustration(JsonObject terminal, string? highlighted)
    {
        var svg = new StringBuilder("<svg xmlns=\"http://www.w3.org/2000/svg\" viewBox=\"0 0 600 400\">");
        foreach (var c in Compartments(terminal))
        {
            var h = Array.IndexOf(Sizes, (string?)c["size"]) * 10 + 30;
            var fill = (string?)c["compartmentId"] == highlighted ? "#ffcc00" : c["mailpiece"] is null ? "#e0e0e0" : "#9e9e9e";
            svg.Append($"<rect id=\"{c["compartmentId"]}\" x=\"{(int)c["x"]! * 100 + 10}\" y=\"{(int)c["y"]! * 60 + 10}\" width=\"90\" height=\"{h}\" fill=\"{fill}\" stroke=\"#333\"/>");
        }

        return svg.Append("</svg>").ToString();
    }

    private static IResult Error(int status, string type, string detail) =>
        Http.Json(new JsonObject { ["type"] = type, ["title"] = type, ["detail"] = detail }, status);
}
