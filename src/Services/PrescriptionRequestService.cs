/*
 * Turns a stored platform into one outgoing HTTP call. It refuses unknown or disabled platforms,
 * then fills {Key} placeholders in the endpoint, query and body from the request's Params. It
 * passes the platform's status code, reason phrase and body text back as the reply. An
 * HttpRequestException becomes a 502; any status the platform answers, error or not, is passed
 * through.
 */
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using App.Grpc.Protobuf.pharmacyprescription.v1;
using App.Grpc.Protobuf.pharmacyprescription.v1.DTO;
using Grpc.Core;

namespace BackEnd.Services;

/// <summary>Searches a prescription on a stored platform by sending the HTTP request that the platform describes.</summary>
public class PrescriptionRequestService(PrescriptionPlatformStore store, HttpClient http) : PrescriptionRequestGrpc.PrescriptionRequestGrpcBase
{
    public override async Task<PrescriptionResDtoMessage> SearchForPrescription(PrescriptionRequest request, ServerCallContext context)
    {
        var platform = store.Find(request.PlatformId);
        if (platform == null)
        {
            return new PrescriptionResDtoMessage { Status = 404, Title = PharmacyPrescriptionPlatformService.NotFound };
        }
        // Only an explicit false blocks the call; a platform added without IsEnabled is still
        // searched.
        if (platform.IsEnabled == false)
        {
            return new PrescriptionResDtoMessage { Status = 400, Title = "Prescription platform is disabled" };
        }

        // Replaces each {Key} with the escaped value of that param; placeholders with no matching
        // param stay as written.
        string Fill(string text, Func<string, string> escape) => request.Params.Aggregate(text, (filled, param) => filled.Replace($"{{{param.Key}}}", escape(param.Value)));

        // Values in the path and query are percent-escaped, so Code RX1/2 becomes RX1%2F2; the
        // template text itself is not escaped, and the ? is added only when RequestParams is set.
        var url = Fill(platform.Endpoint, Uri.EscapeDataString) + (platform.RequestParams == null ? "" : "?" + Fill(platform.RequestParams, Uri.EscapeDataString));
        using var message = new HttpRequestMessage(new HttpMethod(platform.RequestMethod), url);
        if (platform.Credentials != null)
        {
            // Added without validation so the stored credential string goes out verbatim.
            message.Headers.TryAddWithoutValidation("Authorization", platform.Credentials);
        }
        if (platform.RequestBody != null)
        {
            // Values are JSON-escaped without surrounding quotes, so the template must quote each
            // placeholder; the relaxed encoder escapes a quote as \" but leaves & unchanged.
            message.Content = new StringContent(Fill(platform.RequestBody, value => JsonEncodedText.Encode(value, JavaScriptEncoder.UnsafeRelaxedJsonEscaping).ToString()), Encoding.UTF8, "application/json");
        }
        try
        {
            // The gRPC call's cancellation token also aborts the HTTP request.
            using var response = await http.SendAsync(message, context.CancellationToken);
            return new PrescriptionResDtoMessage
            {
                Status = (int)response.StatusCode,
                Title = response.ReasonPhrase,
                Data = new PrescriptionResponse { PlatformId = platform.Id, Body = await response.Content.ReadAsStringAsync(context.CancellationToken) },
            };
        }
        catch (HttpRequestException e)
        {
            // Connection failures, such as a port nobody listens on, land here, with the exception
            // message as Title.
            return new PrescriptionResDtoMessage { Status = 502, Title = e.Message };
        }
    }
}
