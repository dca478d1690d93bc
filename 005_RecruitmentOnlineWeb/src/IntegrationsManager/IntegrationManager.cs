using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using Models.DALTATOWebClients;
using Models.Logging;
using BLL.Logging;
using Models.Common;
using BLL.Base;
using Models.Base.Resources;
using Newtonsoft.Json;
using RecruitmentOnlineWeb.IntegrationsManager.Dto;

namespace RecruitmentOnlineWeb.IntegrationsManager
{
    /// <summary>
    /// Sends JSON requests to back-end services, reads the branch and signed-in user from session
    /// state, and wraps each reply in a WebApiResponse.
    /// </summary>
    public class IntegrationManager : IIntegrationManager
    {
        #region private

        /// <summary>
        /// Session keys holding the Basic credentials that GetHttpResponse encodes for each call.
        /// </summary>
        private const string _password = "Password";
        private const string _userAccount = "UserAccount";
        private const string _userCodeSessionName = "UserCode";

        /// <summary>
        /// Null when there is no HttpContext or no branch has been picked;
        /// SetRequestHeaderAndParameters dereferences it without a check, so header setup needs a
        /// selected branch.
        /// </summary>
        BranchModel branch
        {
            get
            {
                return HttpContext.Current?.Session["CurrentForeignerSelectedBranch"] as BranchModel;
            }
        }
        /// <summary>
        /// Null outside a request or before sign-in; header code then sends "0" for actionBy and
        /// "false" for IsGeneralPassword.
        /// </summary>
        ForeignerLoggedUser LoggedUser
        {
            get
            {
                return System.Web.HttpContext.Current?.Session["ForeignerLoggedUser"] as ForeignerLoggedUser;
            }
        }
        #endregion

        #region  public

        public async Task<WebApiResponse<TOutput>> Post<TInput, TOutput>(string microServiceUrl, string module, TInput input, bool isSetRequestHeaderAndParameters = true, bool isHandleNotSuccessResult = true, bool throwException = false, TimeSpan? clientTimeout = null, bool isGetPostManCollectionFile = true)
        {
            var result = await GetHttpResponse<TOutput, TInput>(HttpMethod.Post, microServiceUrl, module, input, isSetRequestHeaderAndParameters, isHandleNotSuccessResult, throwException, clientTimeout, isGetPostManCollectionFile);
            return result;
        }

        /// <summary>
        /// With no keys the call goes to the module as given; otherwise the keys are appended as a
        /// query string, so the module must not already carry one.
        /// </summary>
        public async Task<WebApiResponse<TOutput>> Post<TInput, TOutput>(string microServiceUrl, string module, TInput input, Dictionary<string, object> keys, bool isSetRequestHeaderAndParameters = true, bool isHandleNotSuccessResult = true, bool throwException = false, TimeSpan? clientTimeout = null, bool isGetPostManCollectionFile = true)
        {
            if (keys == null || !keys.Any())
            {
                return await GetHttpResponse<TOutput, TInput>(HttpMethod.Post, microServiceUrl, module, input, isSetRequestHeaderAndParameters, isHandleNotSuccessResult, throwException, clientTimeout, isGetPostManCollectionFile);
            }

            module += $"?{BuildQueryString(keys)}";
            var result = await GetHttpResponse<TOutput, TInput>(HttpMethod.Post, microServiceUrl, module, input, isSetRequestHeaderAndParameters, isHandleNotSuccessResult, throwException, clientTimeout, isGetPostManCollectionFile);
            return result;
        }

        /// <summary>
        /// Posts with a null body, which serializes to the JSON literal null, and passes its
        /// arguments only through the query string.
        /// </summary>
        public async Task<WebApiResponse<TOutput>> Post<TOutput>(string microServiceUrl, string module, Dictionary<string, object> keys, bool isSetRequestHeaderAndParameters = true, bool isHandleNotSuccessResult = true, bool throwException = false, TimeSpan? clientTimeout = null, bool isGetPostManCollectionFile = true)
        {
            if (keys == null || !keys.Any())
            {
                return await GetHttpResponse<TOutput, bool?>(HttpMethod.Post, microServiceUrl, module, null, isSetRequestHeaderAndParameters, isHandleNotSuccessResult, throwException, clientTimeout, isGetPostManCollectionFile);
            }

            module += $"?{BuildQueryString(keys)}";
            var result = await GetHttpResponse<TOutput, bool?>(HttpMethod.Post, microServiceUrl, module, null, isSetRequestHeaderAndParameters, isHandleNotSuccessResult, throwException, clientTimeout, isGetPostManCollectionFile);
            return result;
        }

        /// <summary>
        /// A null key still adds the slash, so "module" becomes "module/".
        /// </summary>
        public async Task<WebApiResponse<TOutput>> Put<TInput, TOutput>(string microServiceUrl, string module, TInput input, object key, bool isSetRequestHeaderAndParameters = true, bool isHandleNotSuccessResult = true, bool throwException = false, TimeSpan? clientTimeout = null, bool isGetPostManCollectionFile = true)
        {
            var result = await GetHttpResponse<TOutput, TInput>(HttpMethod.Put, microServiceUrl, module + "/" + key?.ToString(), input, isSetRequestHeaderAndParameters, isHandleNotSuccessResult, throwException, clientTimeout, isGetPostManCollectionFile);
            return result;
        }

        public async Task<WebApiResponse<TOutput>> Put<TInput, TOutput>(string microServiceUrl, string module, TInput input, bool isSetRequestHeaderAndParameters = true, bool isHandleNotSuccessResult = true, bool throwException = false, TimeSpan? clientTimeout = null, bool isGetPostManCollectionFile = true)
        {
            var result = await GetHttpResponse<TOutput, TInput>(HttpMethod.Put, microServiceUrl, module, input, isSetRequestHeaderAndParameters, isHandleNotSuccessResult, throwException, clientTimeout, isGetPostManCollectionFile);
            return result;
        }

        public async Task<WebApiResponse<TOutput>> Delete<TOutput>(string microServiceUrl, string module, object key, bool isSetRequestHeaderAndParameters = true, bool isHandleNotSuccessResult = true, bool throwException = false, TimeSpan? clientTimeout = null, bool isGetPostManCollectionFile = true)
        {
            var result = await GetHttpResponse<TOutput, bool?>(HttpMethod.Delete, microServiceUrl, module + "/" + key?.ToString(), null, isSetRequestHeaderAndParameters, isHandleNotSuccessResult, throwException, clientTimeout, isGetPostManCollectionFile);
            return result;
        }

        public async Task<WebApiResponse<TOutput>> Delete<TOutput>(string microServiceUrl, string module, Dictionary<string, object> keys, bool isSetRequestHeaderAndParameters = true, bool isHandleNotSuccessResult = true, bool throwException = false, TimeSpan? clientTimeout = null, bool isGetPostManCollectionFile = true)
        {
            if (keys == null || !keys.Any())
            {
                return await GetHttpResponse<TOutput, bool?>(HttpMethod.Delete, microServiceUrl, module, null, isSetRequestHeaderAndParameters, isHandleNotSuccessResult, throwException, clientTimeout, isGetPostManCollectionFile);
            }

            module += $"?{BuildQueryString(keys)}";
            var result = await GetHttpResponse<TOutput, bool?>(HttpMethod.Delete, microServiceUrl, module, null, isSetRequestHeaderAndParameters, isHandleNotSuccessResult, throwException, clientTimeout, isGetPostManCollectionFile);
            return result;
        }

        public async Task<WebApiResponse<TOutput>> Get<TOutput>(string microServiceUrl, string module, object key, bool isSetRequestHeaderAndParameters = true, bool isHandleNotSuccessResult = true, bool throwException = false, TimeSpan? clientTimeout = null, bool isGetPostManCollectionFile = true)
        {
            var result = await GetHttpResponse<TOutput, bool?>(HttpMethod.Get, microServiceUrl, module + "/" + key?.ToString(), null, isSetRequestHeaderAndParameters, isHandleNotSuccessResult, throwException, clientTimeout, isGetPostManCollectionFile);
            return result;
        }

        public async Task<WebApiResponse<TOutput>> Get<TOutput>(string microServiceUrl, string module, bool isSetRequestHeaderAndParameters = true, bool isHandleNotSuccessResult = true, bool throwException = false, TimeSpan? clientTimeout = null, bool isGetPostManCollectionFile = true)
        {
            var result = await GetHttpResponse<TOutput, bool?>(HttpMethod.Get, microServiceUrl, module, null, isSetRequestHeaderAndParameters, isHandleNotSuccessResult, throwException, clientTimeout, isGetPostManCollectionFile);
            return result;
        }
        public async Task<WebApiResponse<TOutput>> Get<TOutput>(string microServiceUrl, string module, Dictionary<string, object> keys, bool isSetRequestHeaderAndParameters = true, bool isHandleNotSuccessResult = true, bool throwException = false, TimeSpan? clientTimeout = null, bool isGetPostManCollectionFile = true)
        {
            if (keys == null || !keys.Any())
            {
                return await GetHttpResponse<TOutput, bool?>(HttpMethod.Get, microServiceUrl, module, null, isSetRequestHeaderAndParameters, isHandleNotSuccessResult, throwException, clientTimeout, isGetPostManCollectionFile);
            }

            module += $"?{BuildQueryString(keys)}";
            var result = await GetHttpResponse<TOutput, bool?>(HttpMethod.Get, microServiceUrl, module, null, isSetRequestHeaderAndParameters, isHandleNotSuccessResult, throwException, clientTimeout, isGetPostManCollectionFile);
            return result;
        }

        #endregion

        #region private

        /// <summary>
        /// Shared path for every verb. It returns null when the call throws, when a non-success
        /// reply is left unhandled, or when no response arrives. When throwException is set, the
        /// exception from HandleNotSuccessResult is also caught here and turned into null.
        /// </summary>
        private async Task<WebApiResponse<TOutput>> GetHttpResponse<TOutput, TInput>(HttpMethod verb, string microServiceUrl, string endPoint, TInput input, bool isSetRequestHeaderAndParameters = true, bool isHandleNotSuccessResult = true, bool throwException = false, TimeSpan? clientTimeout = null, bool isGetPostManCollectionFile = true)
        {
            using (HttpClient client = new HttpClient())
            {
                string credentials = null;
                try
                {
                    //Checking Authorization
                    if (HttpContext.Current.Session != null)
                    {
                        // A missing account or password becomes an empty string, so the encoded
                        // pair can be ":" alone.
                        var userAccount = HttpContext.Current.Session[_userAccount] != null ? HttpContext.Current.Session[_userAccount].ToString() : null;
                        var password = HttpContext.Current.Session[_password] != null ? HttpContext.Current.Session[_password].ToString() : null;
                        credentials = userAccount + ":" + password;
                        credentials = Convert.ToBase64String(Encoding.UTF8.GetBytes(credentials));
                    }
                    else if (HttpContext.Current.Request.Headers["Authorization"] != null)
                    {
                        // Assumes the incoming header starts with "Basic "; a shorter value
                        // throws, and the outer catch turns that into a null result.
                        credentials = HttpContext.Current.Request.Headers["Authorization"].Trim().Substring("Basic ".Length);
                    }

                    client.BaseAddress = new Uri(microServiceUrl);
                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
                    // The connection is closed after each reply; the client is also disposed per
                    // call, so nothing is reused between calls.
                    client.DefaultRequestHeaders.ConnectionClose = true;
                    // 100 seconds matches HttpClient's own default; pass clientTimeout to shorten
                    // or lengthen it.
                    client.Timeout = clientTimeout ?? TimeSpan.FromSeconds(100);

                    // ServicePointManager settings are process-wide, so this changes TLS and
                    // certificate checks for every outgoing connection in the application, not
                    // only this client.
                    if (microServiceUrl.ToLower().StartsWith("https"))
                    {
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                        // Accepts a certificate only when the platform reports no policy errors.
                        ServicePointManager.ServerCertificateValidationCallback = (senderX, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None;
                    }

                    HttpRequestMessage request = null;
                    // When this is false, request stays null, and the Post/Put/Delete branches
                    // below call the plain client methods instead of SendAsync.
                    if (isSetRequestHeaderAndParameters)
                        request = SetRequestHeaderAndParameters<TOutput, TInput>(verb, microServiceUrl, endPoint, client, credentials);

                    // Built for every verb, but GET never sends it and a plain DELETE drops it;
                    // only SendAsync attaches it to DELETE.
                    StringContent content = new StringContent(JsonConvert.SerializeObject(input), Encoding.UTF8, "application/json");

                    HttpResponseMessage response;
                    //------------------------------- Service Method
                    switch (verb)
                    {
                        case var _ when verb == HttpMethod.Get:
                            {
                                response = await client.GetAsync(endPoint);
                                break;
                            }
                        case var _ when verb == HttpMethod.Post:
                            {
                                if (isSetRequestHeaderAndParameters)
                                {
                                    request.Content = content;
                                    response = await client.SendAsync(request);
                                }
                                else
                                    response = await client.PostAsync(endPoint, content);
                                break;
                            }
                        case var _ when verb == HttpMethod.Put:
                            {
                                if (isSetRequestHeaderAndParameters)
                                {
                                    request.Content = content;
                                    response = await client.SendAsync(request);
                                }
                                else
                                    response = await client.PutAsync(endPoint, content);
                                break;
                            }
                        case var _ when verb == HttpMethod.Delete:
                            {
                                if (isSetRequestHeaderAndParameters)
                                {
                                    request.Content = content;
                                    response = await client.SendAsync(request);
                                }
                                else
                                    response = await client.DeleteAsync(endPoint);
                                break;
                            }
                        default:
                            throw new ArgumentOutOfRangeException(nameof(verb), verb, null);
                    }

                    //-------------------------------- Handle respnose
                    if (response == null)
                    {
                        return null;
                    }

                    // The body is read before the status is checked, because both the success and
                    // error paths parse it.
                    var data = await response.Content.ReadAsStringAsync();

                    var webApiResponse = new WebApiResponse<TOutput>
                    {
                        IsSucceded = response.IsSuccessStatusCode,
                        StatusCode = response.StatusCode
                    };
                    // Parse failures are ignored, so a body that is not JSON leaves Response at
                    // its default and the status code still decides the result.
                    try
                    {
                        // Finding these exception names in the body overrides the HTTP status, so
                        // even a 200 reply becomes a failure.
                        if (data.Contains("DALTATO.Exceptions.UnAuthorizedException: UnAuthorizedAccess"))
                        {
                            webApiResponse.IsSucceded = false;
                            webApiResponse.StatusCode = HttpStatusCode.Unauthorized;
                            webApiResponse.Message = ValidationMessageRes.MsgUnauthorizedAccess;
                        }
                        else if (data.Contains("DALTATO.Exceptions.CustomException"))
                        {
                            var errorResponse = JsonConvert.DeserializeObject<ErrorResponse>(data);
                            webApiResponse.IsSucceded = false;
                            // Status comes from the error body, not the transport; a missing
                            // Status deserializes as 0.
                            webApiResponse.StatusCode = (HttpStatusCode)errorResponse.Status;
                            webApiResponse.Message = errorResponse.Title;
                        }
                        else
                        {
                            webApiResponse.Response = JsonConvert.DeserializeObject<TOutput>(data);
                        }
                    }
                    catch (Exception)
                    {
                        // ignored
                    }

                    // A non-success reply with isHandleNotSuccessResult false falls through to the
                    // final null return.
                    if (response.IsSuccessStatusCode)
                    {
                        return webApiResponse;
                    }
                    else if (isHandleNotSuccessResult)
                    {
                        return HandleNotSuccessResult(throwException, data, webApiResponse);
                    }
                }
                catch (Exception ex)
                {
                    // ignored
                }
            }
            return null;
        }

        /// <summary>
        /// Tries the error shapes in order: validation errors, then a Conflict message or a Title
        /// body, then a Web API HttpError. Each stage runs only when the one before it throws.
        /// </summary>
        private static WebApiResponse<TOutput> HandleNotSuccessResult<TOutput>(bool throwException, string data, WebApiResponse<TOutput> result)
        {
            try
            {
                var resultResponse = JsonConvert.DeserializeObject<FluentValidationResult>(data);
                // A body that parses but has no Errors moves on to the next error shape.
                if (resultResponse == null || resultResponse.Errors == null)
                {
                    throw new JsonSerializationException("The body has no validation errors.");
                }

                // Each field's messages are joined with <br/>, and then the fields are joined the
                // same way, ready for HTML display. For example, {a:[x,y], b:[z]} gives
                // "x<br/>y<br/>z".
                result.Message = string.Join("<br/>", resultResponse.Errors.Select(x => string.Join("<br/>", x.Value)));
                result.ErrorData = resultResponse.Errors.ToDictionary(x => x.Key, x => string.Join("<br/>", x.Value)).ToList().ToDictionary(pair => pair.Key, pair => pair.Value);

                return result;
            }
            catch (Exception ex)
            {
                try
                {
                    // A 409 always gets the related-data message, whatever the body says.
                    if (result.StatusCode == HttpStatusCode.Conflict)
                    {
                        result.Message = ValidationMessageRes.ThisRecordIsrelatedtoAnotherData;
                    }
                    else
                    {
                        var resultResponse = JsonConvert.DeserializeObject<ObjectResultResponse>(data);
                        result.Message = resultResponse.Title;
                    }
                    return result;
                }
                catch (Exception e)
                {
                    System.Web.Http.HttpError resultResponse = new System.Web.Http.HttpError();
                    try
                    {
                        resultResponse = JsonConvert.DeserializeObject<System.Web.Http.HttpError>(data);
                    }
                    catch (Exception exception)
                    {
                        // ignored
                    }

                    // With no Message in the body, the result is returned unchanged and no
                    // exception is thrown, even when throwException is set.
                    if (resultResponse?.Message == null)
                    {
                        return result;
                    }

                    if (throwException)
                    {
                        var exception = new Exception(resultResponse.Message);
                        // The filter skips keys that are already present, so Data.Add cannot throw
                        // on a duplicate.
                        foreach (var item in resultResponse.Where(item => !exception.Data.Contains(item.Key)))
                        {
                            exception.Data.Add(item.Key, item.Value);
                        }
                        throw exception;
                    }

                    result.Message = resultResponse.Message;
                    result.ErrorData = new Dictionary<string, string>();
                    foreach (var item in resultResponse.Where(item => result.ErrorData.All(x => x.Key != item.Key)))
                    {
                        result.ErrorData.Add(item.Key, Convert.ToString(item.Value));
                    }

                    return result;
                }
            }
        }

        private static string BuildQueryString(Dictionary<string, object> keys)
        {
            // A null key or value becomes an empty string, and both are escaped. For example,
            // {id:5, q:"a b"} gives "id=5&q=a%20b".
            var values = keys.Select(x => $"{Uri.EscapeDataString(x.Key ?? string.Empty)}={Uri.EscapeDataString(Convert.ToString(x.Value) ?? string.Empty)}");
            return string.Join("&", values);
        }

        /// <summary>
        /// Puts the context headers on the client's defaults and again on the returned request.
        /// Only sends that use the request see the UserCode header. winUserName is added twice to
        /// the request, so it carries both values.
        /// </summary>
        private HttpRequestMessage SetRequestHeaderAndParameters<TOutput, TInput>(HttpMethod verb, string microServiceUrl, string endPoint, HttpClient client, string credentials)
        {
            var currentRequest = System.Web.HttpContext.Current.Request;
            var ipAddress = currentRequest.ServerVariables["remote_addr"] ?? currentRequest.UserHostAddress;
            // The name is the web server's host name, not the browser's machine.
            var winUserName = currentRequest.Browser.IsMobileDevice ? "Mobile" : Dns.GetHostName();
            // Throws if no branch is selected in the session.
            string branchIdEncrypted = EncryptionManagerNew.Encrypt(branch.BranchId.ToString());

            client.DefaultRequestHeaders.Add("dbServer", branch.ServerName);
            client.DefaultRequestHeaders.Add("dbName", branch.DatabaseName);
            client.DefaultRequestHeaders.Add("logDbName", branch.LogDatabaseName);
            client.DefaultRequestHeaders.Add("Culture", System.Threading.Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName);
            client.DefaultRequestHeaders.Add("actionBy", LoggedUser != null ? LoggedUser.ForeignerUserCode.ToString() : "0");
            // GetAppSettingByKey must return a non-null value, or ToUpper throws.
            client.DefaultRequestHeaders.Add("countryCode", branch.GetAppSettingByKey(ClientKeySetting.CountryCode).ToUpper());
            client.DefaultRequestHeaders.Add("ipAddress", ipAddress);
            client.DefaultRequestHeaders.Add("winUserName", winUserName);
            client.DefaultRequestHeaders.Add("BranchId", branchIdEncrypted);
            client.DefaultRequestHeaders.Add("ClientCode", branch.ClientCode.ToString());
            client.DefaultRequestHeaders.Add("IsGeneralPassword", LoggedUser != null ? LoggedUser.IsGeneralPassword.ToString() : "false");

            if (!string.IsNullOrEmpty(LoggedUser?.Token))
            {
                client.DefaultRequestHeaders.Add("Authorization", "Bearer " + LoggedUser.Token);
            }

            HttpRequestMessage request = new HttpRequestMessage(verb, endPoint);

            request.Headers.Add("ipAddress", ipAddress);
            request.Headers.Add("winUserName", winUserName);
            // Uses the null-conditional on Session, unlike the unguarded access in
            // GetHttpResponse.
            request.Headers.Add(_userCodeSessionName, HttpContext.Current.Session?[_userCodeSessionName]?.ToString() ?? "0");
            request.Headers.Add("dbServer", branch.ServerName);
            request.Headers.Add("dbName", branch.DatabaseName);
            request.Headers.Add("logDbName", branch.LogDatabaseName);
            request.Headers.Add("Culture", System.Threading.Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName);
            request.Headers.Add("actionBy", LoggedUser != null ? LoggedUser.ForeignerUserCode.ToString() : "0");
            request.Headers.Add("countryCode", branch.GetAppSettingByKey(ClientKeySetting.CountryCode).ToUpper());
            request.Headers.Add("winUserName", winUserName);
            request.Headers.Add("BranchId", branchIdEncrypted);
            request.Headers.Add("ClientCode", branch.ClientCode.ToString());
            request.Headers.Add("IsGeneralPassword", LoggedUser != null ? LoggedUser.IsGeneralPassword.ToString() : "false");

            if (!string.IsNullOrEmpty(LoggedUser?.Token))
            {
                request.Headers.Add("Authorization", "Bearer " + LoggedUser.Token);
            }

            return request;
        }

        #endregion
    }
}
