/*
 * Sends a blocking HTTP GET to the base URL joined with the method path, with a bearer token read
 * from Global.Instance.ApiToken plus JSON accept and version headers. It turns a 200 response body
 * into a T via Json.NET. The token must be set on Global before calling.
 */
using System;
using System.Net;
using System.Net.Http;
using Newtonsoft.Json;

namespace DrariNix.Api
{
    public class BaseClientService
    {
        protected static T GetResult<T>(string apiBaseUrl, string apiMethod) where T : class, new()
        {
            using (var httpClient = new HttpClient())
            {
                var request = new HttpRequestMessage
                {
                    Method = HttpMethod.Get,
                    RequestUri = new Uri(apiBaseUrl + apiMethod),
                    Headers =
                    {
                        {
                            HttpRequestHeader.Authorization.ToString(),
                            "Bearer " + Global.Instance.ApiToken
                        },
                        {
                            HttpRequestHeader.Accept.ToString(),
                            "application/json"
                        },
                        {
                            "X-Version", "1"
                        },
                    },
                };

                // Blocks the calling thread until the response arrives, so callers get a
                // synchronous result.
                var response = httpClient.SendAsync(request).ConfigureAwait(false).GetAwaiter().GetResult();

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    try
                    {
                        var resultContent = response.Content.ReadAsStringAsync().ConfigureAwait(false);
                        // Malformed JSON is caught below and yields a default new T() instead of
                        // an exception.
                        return JsonConvert.DeserializeObject<T>(resultContent.GetAwaiter().GetResult());
                    }
                    catch
                    {
                        return new T();
                    }
                }

                // Any status other than 200, including other success codes, ends up here and
                // throws.
                throw new Exception("Internal server Error");
            }
        }
    }
}
