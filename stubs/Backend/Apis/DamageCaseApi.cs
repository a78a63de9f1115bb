// Stand-in for the app's servers: the damage case API (IDamageCaseServiceApi, base path
// /damagecase/v1). A signed-in user opens a report for a mailpiece (looked up in the tracking
// data), fills in shipment, goods, documents, evaluation and contacts, and submits it; reports are
// kept in memory per user.
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace Backend.Apis;

public static class DamageCaseApi
{
    private static readonly Regex InternationalId = new("^[A-Z]{2}[0-9]{9}[A-Z]{2}$");

    private static readonly string[] Languages = ["de", "fr", "it", "en"];

    /// <summary>
    /// The title and text of each special case per language.
    /// </summary>
    private static readonly Dictionary<string, Dictionary<string, string[]>> SpecialCaseTexts = new()
    {
        ["SHIPMENT_NOT_KNOWN"] = new()
        {
            ["de"] = ["Sendung unbekannt", "Zu dieser Sendungsnummer ist uns nichts bekannt. Bitte prüfen Sie die Nummer."],
            ["fr"] = ["Envoi inconnu", "Nous ne connaissons pas ce numéro d'envoi. Veuillez vérifier le numéro."],
            ["it"] = ["Invio sconosciuto", "Non conosciamo questo numero d'invio. Verifichi il numero."],
            ["en"] = ["Consignment unknown", "We know nothing of this consignment number. Please check the number."],
        },
        ["SHIPMENT_NO_IDENTIFIER"] = new()
        {
            ["de"] = ["Sendung ohne Nummer", "Bitte geben Sie das Aufgabedatum an."],
            ["fr"] = ["Envoi sans numéro", "Veuillez indiquer la date de dépôt."],
            ["it"] = ["Invio senza numero", "Indichi la data di impostazione."],
            ["en"] = ["Consignment without a number", "Please enter the posting date."],
        },
    };

    public static void Map(RouteGroupBuilder group, Store store)
    {
        group.MapPost("/reports/prerequisite", async (HttpContext context, CancellationToken cancellationToken) =>
        {
            var user = store.UserOf(context);
            if (user is null)
            {
                return Http.Unauthorized();
            }

            var request = await Http.BodyAsync(context.Request);
            if (request is null || ((bool?)request["isMailpieceDamaged"] != true && (bool?)request["isMailpieceMissing"] != true))
            {
                return Http.Invalid("isMailpieceDamaged", "The mailpiece must be damaged or missing.");
            }

            var mailpieceId = Http.Str(request, "mailpieceId");
            var mailpiece = MailpieceTrackingApi.ById(store, mailpieceId);
            var language = Seed.Language(context.Request, Languages);
            lock (store.Gate)
            {
                if (Http.Has(mailpieceId) && Reports(store).Any(r => (string?)r["_sub"] == (string?)user["sub"] && (string?)r["shipment"]?["mailpieceId"] == mailpieceId))
                {
                    return Results.Problem(statusCode: StatusCodes.Status400BadRequest, title: "BadRequestMailpieceAlreadyExists", detail: $"A report for {mailpieceId} exists.");
                }

                if (Http.Has(mailpieceId) && mailpiece is null)
                {
                    return Http.Json(new JsonObject
                    {
                        ["specialCaseInfo"] = SpecialCase(false, "INFO", "SHIPMENT_NOT_KNOWN", language),
                    });
                }

                var flowId = Guid.NewGuid();
                var events = mailpiece?["events"] as JsonArray;
                var report = new JsonObject
                {
                    ["flowId"] = flowId.ToString(),
                    ["_sub"] = (string?)user["sub"],
                    ["status"] = "INCOMPLETE",
                    ["state"] = "DRAFT",
                    ["createdAt"] = Http.Now(),
                    ["shipment"] = new JsonObject
                    {
                        ["shipmentId"] = (int)store.NextNumber(),
                        ["mailpieceId"] = (string?)mailpiece?["mailpieceId"] ?? mailpieceId,
                        ["internationalMailpieceId"] = (string?)mailpiece?["internationalMailpieceId"],
                        ["pickupCode"] = (string?)mailpiece?["_avisCode"],
                        ["isMailpieceMissing"] = (bool?)request["isMailpieceMissing"] == true,
                        ["isMailpieceDamaged"] = (bool?)request["isMailpieceDamaged"] == true,
                        ["isNational"] = (bool?)request["isNational"] ?? mailpiece?["internationalMailpieceId"] is null,
                        ["isRecipient"] = (bool?)request["isRecipient"] == true,
                        ["postingDate"] = (string?)events?.FirstOrDefault()?["timestamp"],
                        ["deliveryDate"] = (string?)mailpiece?["status"]?["deliveredTimestamp"],
                        ["mailpieceType"] = Http.Str(request, "mailpieceType") ?? ((string?)mailpiece?["type"] is { } type ? type : "UNKNOWN"),
                        ["productCode"] = (string?)mailpiece?["productName"],
                    },
                    ["goods"] = new JsonArray(),
                    ["documents"] = new JsonArray(),
                    ["contacts"] = new JsonArray(),
                    ["amendments"] = new JsonArray(),
                };
                Reports(store).Add(report);
                var response = new JsonObject { ["flowId"] = flowId.ToString(), ["status"] = "INCOMPLETE" };
                if (!Http.Has(mailpieceId))
                {
                    // Without a number the dates must come from the user; the detail shows the case until they do.
                    response["specialCaseInfo"] = SpecialCase(true, "DATE_PICKER", "SHIPMENT_NO_IDENTIFIER", language);
                    report["_specialCase"] = response["specialCaseInfo"]!.DeepClone();
                }

                return Http.Json(response);
            }
        });

        group.MapGet("/reports/compact", (HttpContext context) => WithUser(store, context, user =>
        {
            var reports = Reports(store).Where(r => (string?)r["_sub"] == (string?)user["sub"]).Select(r => (JsonNode)new JsonObject
            {
                ["flowId"] = (string?)r["flowId"],
                ["mailpieceId"] = (string?)r["shipment"]!["mailpieceId"],
                ["internationalMailpieceId"] = (string?)r["shipment"]!["internationalMailpieceId"],
                ["pickupCode"] = (string?)r["shipment"]!["pickupCode"],
                ["postingDate"] = (string?)r["shipment"]!["postingDate"],
                ["deliveryDate"] = (string?)r["shipment"]!["deliveryDate"],
                ["status"] = (string?)r["status"],
            }).ToArray();
            return Http.Json(new JsonObject { ["reports"] = new JsonArray(reports) });
        }));

        group.MapGet("/reports/{flowId:guid}/detail", (Guid flowId, HttpContext context) => WithReport(store, context, flowId, report => Http.Json(new JsonObject
        {
            ["caseNumber"] = (string?)report["caseNumber"],
            ["referenceNumber"] = (string?)report["referenceNumber"],
            ["state"] = (string?)report["state"],
            ["status"] = (string?)report["status"],
            ["shipment"] = Seed.Public(report["shipment"]),
            ["goods"] = new JsonArray(((JsonArray)report["goods"]!).Select(g => (JsonNode)Goods(g!)).ToArray()),
            ["numberOfPhotos"] = ((JsonArray)report["documents"]!).Count(d => ((string?)d!["fileType"])?.EndsWith("_IMAGE") == true),
            ["numberOfDocuments"] = ((JsonArray)report["documents"]!).Count(d => (string?)d!["fileType"] == "OTHER_DOCUMENT"),
            ["evaluation"] = report["evaluation"] is JsonObject evaluation ? Evaluation(report, evaluation) : null,
            ["contacts"] = new JsonArray(((JsonArray)report["contacts"]!).Select(c => Seed.Public(c)).ToArray()),
            ["specialCase"] = report["shipment"]!["postingDate"] is null ? report["_specialCase"]?.DeepClone() : null,
        })));

        group.MapDelete("/reports/{flowId:guid}", (Guid flowId, HttpContext context) => WithReport(store, context, flowId, report =>
        {
            if ((string?)report["status"] != "INCOMPLETE")
            {
                return Http.Invalid("flowId", "A submitted report can't be deleted.");
            }

            Reports(store).Remove(report);
            return Results.NoContent();
        }));

        group.MapPost("/reports/{flowId:guid}/submit", (Guid flowId, HttpContext context) => WithReport(store, context, flowId, report =>
        {
            var missing = new Dictionary<string, string[]>();
            if (((JsonArray)report["goods"]!).Count == 0)
            {
                missing["goods"] = ["At least one goods entry is required."];
            }

            if (!((JsonArray)report["contacts"]!).Any(c => (string?)c!["contactType"] == "REPORTER"))
            {
                missing["contacts"] = ["The reporter's contact is required."];
            }

            if (report["evaluation"] is null)
            {
                missing["evaluation"] = ["The evaluation is required."];
            }
            else if ((string?)report["evaluation"]!["solution"] is "COMPENSATION" or "PARTIAL_COMPENSATION" && report["evaluation"]!["iban"] is null)
            {
                missing["iban"] = ["A compensation needs an IBAN."];
            }

            if ((string?)report["status"] != "INCOMPLETE")
            {
                missing["status"] = ["The report is submitted already."];
            }

            if (missing.Count > 0)
            {
                return Results.ValidationProblem(missing);
            }

            report["status"] = "OPEN";
            report["state"] = "SUBMITTED";
            report["caseNumber"] = $"SC-{DateTime.UtcNow:yyyy}-{store.NextNumber():D6}";
            report["referenceNumber"] = $"R{store.NextNumber():D8}";
            report["submittedAt"] = Http.Now();
            return Results.NoContent();
        }));

        group.MapPost("/reports/{flowId:guid}/amend", async (Guid flowId, HttpContext context) =>
        {
            var body = await Http.BodyAsync(context.Request);
            return WithReport(store, context, flowId, report =>
            {
                if ((string?)report["status"] != "OPEN")
                {
                    return Http.Invalid("flowId", "Only a submitted report can be amended.");
                }

                // The text is optional: an amendment may bring documents alone, uploaded before it.
                ((JsonArray)report["amendments"]!).Add(new JsonObject { ["description"] = Http.Str(body, "description"), ["at"] = Http.Now() });
                return Results.NoContent();
            });
        });

        group.MapPost("/reports/{flowId:guid}/documents", async (Guid flowId, HttpContext context) =>
        {
            var body = await Http.BodyAsync(context.Request);
            return WithReport(store, context, flowId, report =>
            {
                byte[] data;
                try
                {
                    data = Convert.FromBase64String(Http.Str(body, "dataAsBase64") ?? string.Empty);
                }
                catch (FormatException)
                {
                    return Http.Invalid("dataAsBase64", "The data is not base64.");
                }

                if (data.Length == 0 || !Http.Has(Http.Str(body, "filename")) || !Http.Has(Http.Str(body, "fileType")))
                {
                    return Http.Invalid("dataAsBase64", "File name, file type and data are required.");
                }

                if (data.Length > 10 * 1024 * 1024)
                {
                    return Http.Invalid("dataAsBase64", "A document may have at most 10 MB.");
                }

                var thumbnail = Http.Str(body, "thumbnailDataAsBase64");
                var document = new JsonObject
                {
                    ["documentId"] = store.NextNumber(),
                    ["filename"] = Http.Str(body, "filename"),
                    ["contentType"] = Http.Str(body, "contentType"),
                    ["fileType"] = Http.Str(body, "fileType"),
                    ["fileSizeThumbnail"] = Http.Has(thumbnail) ? Math.Round(thumbnail!.Length * 3 / 4 / 1024.0, 1) : null,
                    ["thumbnailDataAsBase64"] = thumbnail,
                    ["scanStatus"] = "SCANNED",
                    ["_size"] = data.Length,
                };
                ((JsonArray)report["documents"]!).Add(document);
                return Http.Json(Seed.Public(document));
            });
        });

        group.MapGet("/reports/{flowId:guid}/documents", (Guid flowId, HttpContext context) => WithReport(store, context, flowId, report =>
        {
            var types = Http.Many(context.Request, "fileTypes");
            var documents = ((JsonArray)report["documents"]!).Where(d => types.Length == 0 || types.Contains((string?)d!["fileType"])).Select(Seed.Public).ToArray();
            return Http.Json(new JsonObject { ["documents"] = new JsonArray(documents) });
        }));

        group.MapGet("/reports/{flowId:guid}/documents/{id:long}", (Guid flowId, long id, HttpContext context) => WithReport(store, context, flowId, report =>
        {
            var document = ((JsonArray)report["documents"]!).FirstOrDefault(d => (long?)d!["documentId"] == id);
            return document is null ? Http.NotFound($"No document {id}.") : Http.Json(Seed.Public(document));
        }));

        group.MapDelete("/reports/{flowId:guid}/documents/{id:long}", (Guid flowId, long id, HttpContext context) => WithReport(store, context, flowId, report =>
        {
            var documents = (JsonArray)report["documents"]!;
            var document = documents.FirstOrDefault(d => (long?)d!["documentId"] == id);
            if (document is null)
            {
                return Http.NotFound($"No document {id}.");
            }

            documents.Remove(document);
            return Results.NoContent();
        }));

        group.MapPatch("/reports/{flowId:guid}/shipment", async (Guid flowId, HttpContext context) =>
        {
            var body = await Http.BodyAsync(context.Request);
            return WithReport(store, context, flowId, report =>
            {
                var shipment = (JsonObject)report["shipment"]!;
                var posting = Http.Str(body, "postingDate");
                var delivery = Http.Str(body, "deliveryDate");
                if (posting is not null && delivery is not null && DateTimeOffset.Parse(delivery) < DateTimeOffset.Parse(posting))
                {
                    return Http.Invalid("deliveryDate", "The delivery date can't be before the posting date.");
                }

                if (posting is not null && DateTimeOffset.Parse(posting) > DateTimeOffset.UtcNow)
                {
                    return Http.Invalid("postingDate", "The posting date can't be in the future.");
                }

                foreach (var name in new[] { "postingDate", "deliveryDate", "mailpieceType" })
                {
                    if (body?[name] is { } value)
                    {
                        shipment[name] = value.DeepClone();
                    }
                }

                var response = (JsonObject)Seed.Public(shipment)!;
                response["reportId"] = Reports(store).IndexOf(report) + 1;
                return Http.Json(response);
            });
        });

        group.MapGet("/reports/shipment/mailpiece-information/{mailpieceId}", (string mailpieceId, HttpContext context) => WithUser(store, context, _ =>
        {
            // Information on the number itself: an unknown consignment is the prerequisite's special case.
            var mailpiece = MailpieceTrackingApi.ById(store, mailpieceId);
            return Http.Json(new JsonObject
            {
                ["mailpieceId"] = (string?)mailpiece?["mailpieceId"] ?? mailpieceId,
                ["isInternationalMailpieceId"] = InternationalId.IsMatch(mailpieceId.ToUpperInvariant()),
            });
        }));

        group.MapGet("/reports/{flowId:guid}/evaluation", (Guid flowId, HttpContext context) => WithReport(store, context, flowId, report =>
            report["evaluation"] is JsonObject evaluation ? Http.Json(Evaluation(report, evaluation)) : Http.NotFound("No evaluation yet.")));

        group.MapPatch("/reports/{flowId:guid}/evaluation", async (Guid flowId, HttpContext context) =>
        {
            var body = await Http.BodyAsync(context.Request);
            return WithReport(store, context, flowId, report =>
            {
                if (body is null)
                {
                    return Http.Invalid("solution", "The evaluation is required.");
                }

                var iban = (Http.Str(body, "iban") ?? (string?)report["evaluation"]?["iban"])?.Replace(" ", string.Empty).Replace("-", string.Empty);
                // The IBAN is asked for after the solution: checked when given, required at submit.
                if (Http.Str(body, "iban") is not null && !Regex.IsMatch(iban!, "^[A-Z]{2}[0-9]{2}[A-Z0-9]{11,30}$"))
                {
                    return Http.Invalid("iban", "The IBAN is not valid.");
                }

                if (report["evaluation"] is not JsonObject evaluation)
                {
                    evaluation = new JsonObject();
                    report["evaluation"] = evaluation;
                }

                Http.Merge(evaluation, body);
                evaluation["iban"] = iban;
                return Http.Json(Evaluation(report, evaluation));
            });
        });

        group.MapGet("/reports/{flowId:guid}/contacts", (Guid flowId, HttpContext context) => WithReport(store, context, flowId, report =>
            Http.Json(new JsonObject { ["contacts"] = new JsonArray(((JsonArray)report["contacts"]!).Select(c => (JsonNode)ContactSummary(c!)).ToArray()) })));

        group.MapGet("/reports/{flowId:guid}/contacts/{id:long}", (Guid flowId, long id, HttpContext context) => WithReport(store, context, flowId, report =>
        {
            var contact = ((JsonArray)report["contacts"]!).FirstOrDefault(c => (long?)c!["_id"] == id);
            return contact is null ? Http.NotFound($"No contact {id}.") : Http.Json(ContactSummary(contact));
        }));

        group.MapPut("/reports/{flowId:guid}/contacts", async (Guid flowId, HttpContext context) =>
        {
            var body = await Http.BodyAsync(context.Request);
            return WithReport(store, context, flowId, report =>
            {
                var type = Http.Str(body, "contactType");
                if (type is not ("REPORTER" or "PARTNER"))
                {
                    return Http.Invalid("contactType", "contactType must be REPORTER or PARTNER.");
                }

                if (type == "REPORTER" && (!Http.Has(Http.Str(body, "lastname")) || !Http.Has(Http.Str(body, "email"))))
                {
                    return Http.Invalid("email", "The reporter needs a last name and an e-mail address.");
                }

                if (Http.Str(body, "email") is { } email && Http.Has(email) && !Regex.IsMatch(email, "^[^@\\s]+@[^@\\s]+\\.[^@\\s]+$"))
                {
                    return Http.Invalid("email", "The e-mail address is not valid.");
                }

                var contacts = (JsonArray)report["contacts"]!;
                if (contacts.FirstOrDefault(c => (string?)c!["contactType"] == type) is not JsonObject contact)
                {
                    contact = new JsonObject { ["_id"] = store.NextNumber() };
                    contacts.Add(contact);
                }

                Http.Merge(contact, body);
                contact["referenceNumber"] ??= $"K{(long)contact["_id"]!:D8}";
                return Http.Json(ContactSummary(contact));
            });
        });

        group.MapGet("/reports/{flowId:guid}/goods", (Guid flowId, HttpContext context) => WithReport(store, context, flowId, report =>
            Http.Json(new JsonObject { ["goods"] = new JsonArray(((JsonArray)report["goods"]!).Select(g => (JsonNode)Goods(g!)).ToArray()) })));

        group.MapPut("/reports/{flowId:guid}/goods", async (Guid flowId, HttpContext context) =>
        {
            var body = await Http.BodyAsync(context.Request);
            return WithReport(store, context, flowId, report =>
            {
                var goodsType = Http.Str(body, "goodsType");
                if (goodsType is not ("DAMAGED" or "MISSING" or "UNDAMAGED"))
                {
                    return Http.Invalid("goodsType", "goodsType must be DAMAGED, MISSING or UNDAMAGED.");
                }

                var noGoods = (bool?)body!["isNoGoods"] == true;
                if (!noGoods && (!Http.Has(Http.Str(body, "description")) || body["value"] is null || (decimal)body["value"]! < 0))
                {
                    return Http.Invalid("value", "Goods need a description and a value of zero or more.");
                }

                // One entry per goods type: a repeated one is replaced.
                var goods = (JsonArray)report["goods"]!;
                if (goods.FirstOrDefault(g => (string?)g!["goodsType"] == goodsType) is not JsonObject entry)
                {
                    entry = new JsonObject { ["goodsId"] = store.NextNumber() };
                    goods.Add(entry);
                }

                Http.Merge(entry, body);
                return Http.Json(Goods(entry));
            });
        });
    }

    private static JsonArray Reports(Store store) => store.Array("damagecases", "reports");

    private static IResult WithUser(Store store, HttpContext context, Func<JsonObject, IResult> action)
    {
        var user = store.UserOf(context);
        if (user is null)
        {
            return Http.Unauthorized();
        }

        lock (store.Gate)
        {
            return action(user);
        }
    }

    private static IResult WithReport(Store store, HttpContext context, Guid flowId, Func<JsonObject, IResult> action) => WithUser(store, context, user =>
    {
        var report = Reports(store).OfType<JsonObject>().FirstOrDefault(r => (string?)r["flowId"] == flowId.ToString() && (string?)r["_sub"] == (string?)user["sub"]);
        return report is null ? Http.NotFound($"No report {flowId}.") : action(report);
    });

    private static JsonObject SpecialCase(bool canContinue, string responseType, string caseType, string language) => new()
    {
        ["canContinue"] = canContinue,
        ["responseType"] = responseType,
        ["caseType"] = caseType,
        ["infoElements"] = new JsonArray(
            new JsonObject { ["type"] = "TITLE", ["text"] = SpecialCaseTexts[caseType][language][0] },
            new JsonObject { ["type"] = "TEXT", ["text"] = SpecialCaseTexts[caseType][language][1] }),
    };

    private static JsonObject Goods(JsonNode goods) => new()
    {
        ["goodsId"] = (long)goods["goodsId"]!,
        ["goodsType"] = (string?)goods["goodsType"],
        ["isNoGoods"] = (bool?)goods["isNoGoods"] == true,
        ["currency"] = (string?)goods["currency"] ?? "CHF",
        ["description"] = (string?)goods["description"],
        ["value"] = (decimal?)goods["value"] ?? 0,
    };

    /// <summary>
    /// The total is the value of the damaged and missing goods; a replacement is offered for
    /// parcels only, and the evaluation can be changed until the report is submitted.
    /// </summary>
    private static JsonObject Evaluation(JsonObject report, JsonObject evaluation)
    {
        var total = ((JsonArray)report["goods"]!).Where(g => (string?)g!["goodsType"] != "UNDAMAGED").Sum(g => (decimal?)g!["value"] ?? 0);
        return new JsonObject
        {
            ["currency"] = (string?)evaluation["currency"] ?? "CHF",
            ["iban"] = (string?)evaluation["iban"],
            ["total"] = (decimal?)evaluation["total"] ?? total,
            ["solution"] = (string?)evaluation["solution"] ?? "UNKNOWN",
            ["canModify"] = (string?)report["status"] == "INCOMPLETE",
            ["isReplacementAvailable"] = (string?)report["shipment"]?["mailpieceType"] == "PARCEL",
        };
    }

    private static JsonObject ContactSummary(JsonNode contact)
    {
        var summary = (JsonObject)Seed.Public(contact)!;
        summary["contactId"] = (long)contact["_id"]!;
        summary["salutation"] ??= "UNKNOWN";
        return summary;
    }
}
