using RecruitmentOnlineWeb.IntegrationsManager.Dto;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace RecruitmentOnlineWeb.IntegrationsManager
{
    /// <summary>
    /// Generic HTTP helper used by the service implementations. Each verb takes a service URL and a
    /// module name, then the shared options: headers and parameters, handling of a failed result,
    /// whether to throw, a timeout, and a collection-file flag.
    /// </summary>
    public interface IIntegrationManager
    {
        /// <summary>
        /// By default headers and parameters are set, a failed result is handled, and no exception
        /// is thrown; failures then come back inside the WebApiResponse.
        /// </summary>
        Task<WebApiResponse<TOutput>> Post<TInput, TOutput>(
            string microServiceUrl,
            string module,
            TInput input,
            bool isSetRequestHeaderAndParameters = true,
            bool isHandleNotSuccessResult = true,
            bool throwException = false,
            TimeSpan? clientTimeout = null,
            bool isGetPostManCollectionFile = false);

        /// <summary>
        /// Sends a body together with a dictionary of keys in the same request.
        /// </summary>
        Task<WebApiResponse<TOutput>> Post<TInput, TOutput>(
            string microServiceUrl,
            string module,
            TInput input,
            Dictionary<string, object> keys,
            bool isSetRequestHeaderAndParameters = true,
            bool isHandleNotSuccessResult = true,
            bool throwException = false,
            TimeSpan? clientTimeout = null,
            bool isGetPostManCollectionFile = false);
        /// <summary>
        /// Has no body type; the keys dictionary is the only request data.
        /// </summary>
        Task<WebApiResponse<TOutput>> Post<TOutput>(
            string microServiceUrl,
            string module,
            Dictionary<string, object> keys,
            bool isSetRequestHeaderAndParameters = true,
            bool isHandleNotSuccessResult = true,
            bool throwException = false,
            TimeSpan? clientTimeout = null,
            bool isGetPostManCollectionFile = false);

        /// <summary>
        /// The single key names the record being replaced; the overload below takes no key.
        /// </summary>
        Task<WebApiResponse<TOutput>> Put<TInput, TOutput>(
            string microServiceUrl,
            string module,
            TInput input,
            object key,
            bool isSetRequestHeaderAndParameters = true,
            bool isHandleNotSuccessResult = true,
            bool throwException = false,
            TimeSpan? clientTimeout = null,
            bool isGetPostManCollectionFile = false);
        Task<WebApiResponse<TOutput>> Put<TInput, TOutput>(
            string microServiceUrl,
            string module,
            TInput input,
            bool isSetRequestHeaderAndParameters = true,
            bool isHandleNotSuccessResult = true,
            bool throwException = false,
            TimeSpan? clientTimeout = null,
            bool isGetPostManCollectionFile = false);

        /// <summary>
        /// Three Get overloads: one key, a dictionary of keys, or neither. A caller picks the
        /// overload by how many values identify the resource.
        /// </summary>
        Task<WebApiResponse<TOutput>> Get<TOutput>(string microServiceUrl,
            string module,
            object key,
            bool isSetRequestHeaderAndParameters = true,
            bool isHandleNotSuccessResult = true,
            bool throwException = false,
            TimeSpan? clientTimeout = null,
            bool isGetPostManCollectionFile = false);

        Task<WebApiResponse<TOutput>> Get<TOutput>(string microServiceUrl,
            string module,
            Dictionary<string, object> keys,
            bool isSetRequestHeaderAndParameters = true,
            bool isHandleNotSuccessResult = true,
            bool throwException = false,
            TimeSpan? clientTimeout = null,
            bool isGetPostManCollectionFile = false);

        Task<WebApiResponse<TOutput>> Get<TOutput>(string microServiceUrl,
            string module,
            bool isSetRequestHeaderAndParameters = true,
            bool isHandleNotSuccessResult = true,
            bool throwException = false,
            TimeSpan? clientTimeout = null,
            bool isGetPostManCollectionFile = false);

        /// <summary>
        /// Delete has key-based overloads only and takes no body.
        /// </summary>
        Task<WebApiResponse<TOutput>> Delete<TOutput>(
            string microServiceUrl,
            string module,
            object key,
            bool isSetRequestHeaderAndParameters = true,
            bool isHandleNotSuccessResult = true,
            bool throwException = false,
            TimeSpan? clientTimeout = null,
            bool isGetPostManCollectionFile = false);

        Task<WebApiResponse<TOutput>> Delete<TOutput>(
            string microServiceUrl,
            string module,
            Dictionary<string, object> keys,
            bool isSetRequestHeaderAndParameters = true,
            bool isHandleNotSuccessResult = true,
            bool throwException = false,
            TimeSpan? clientTimeout = null,
            bool isGetPostManCollectionFile = false);

    }
}
