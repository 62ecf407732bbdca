/*
 * Mutable result carrier that starts valid with status 200. The Invalidate methods flip it to
 * invalid, append to ErrorMessage and set the status, each returning the same instance for
 * chaining. Ticks, Data and Exception are excluded from JSON, so serialization carries only the
 * message, status and validity flags.
 */
using System;
using System.Linq;
using System.Net;
using System.Text.Json.Serialization;

namespace Landeza.Shared
{
    public class WebResult
    {
        public string ErrorMessage { get; set; } = null;

        public bool IsInvalid => !IsValid;

        public int StatusCode { get; set; } = 200;
        public bool IsValid { get; set; } = true;
        [JsonIgnore]
        public long? Ticks { get; set; }

        [JsonIgnore]
        public object Data { get; set; }
        [JsonIgnore]
        public Exception Exception { get; set; }


        /// <summary>
        /// Converts the enum to its numeric code, e.g. BadRequest to 400, then delegates.
        /// </summary>
        public WebResult InvalidateHttp<T>(string errorMessage
            , HttpStatusCode statusCode = System.Net.HttpStatusCode.BadRequest
            , Exception exception = null
            , T defaultData = default
            )
        {
            return Invalidate(errorMessage, (int)statusCode, exception, defaultData);
        }

        public WebResult InvalidateHttp(string errorMessage
            , HttpStatusCode statusCode = System.Net.HttpStatusCode.BadRequest
            , Exception exception = null
            )
        {
            return Invalidate(errorMessage, (int)statusCode, exception);
        }

        public WebResult Invalidate<T>(string errorMessage, int statusCode = 400, Exception exception = null, T defaultData = default)
        {
            IsValid = false;
            // Messages accumulate with no separator, so "a" then "b" yields "ab"; a null start
            // reads as empty.
            ErrorMessage += errorMessage;
            StatusCode = statusCode;
            Exception = exception;
            Data = defaultData;

            return this;
        }

        public WebResult Invalidate(string errorMessage, int statusCode = 400, Exception exception = null)
        {
            IsValid = false;
            ErrorMessage += errorMessage;
            StatusCode = statusCode;
            Exception = exception;

            return this;
        }

        /// <summary>
        /// Copies the source's state wholesale, IsValid included, so a valid source leaves this
        /// result valid. Only ErrorMessage is appended rather than replaced.
        /// </summary>
        public WebResult Invalidate(WebResult result)
        {
            IsValid = result.IsValid;
            ErrorMessage += result.ErrorMessage;
            StatusCode = result.StatusCode;
            Exception = result.Exception;
            Data = result.Data;

            return this;
        }

        /// <summary>
        /// Example: Title "Bad" with Errors {"Name": ["Required","Too long"]} gives "Bad\nName:
        /// Required,Too long".
        /// </summary>
        public WebResult Invalidate(ValidationErrors validationErrors)
        {
            // Mark result as invalid
            IsValid = false;

            // Start our error message with the Title from the error object
            // This is typically "One or more validation errors occurred."
            ErrorMessage += validationErrors.Title + "\n";

            // Append errors per property
            ErrorMessage += string.Join("\n", validationErrors.Errors.Select(e => $"{e.Key}: {string.Join(",", e.Value)}").ToArray());

            // Set status code from the incoming object
            StatusCode = validationErrors.Status;

            // Clear data
            Exception = null;
            // Data is cleared here, whereas Invalidate(string, int, Exception) leaves Data
            // untouched.
            Data = null;

            return this;
        }

    }
}
