/*
 * A WebClient that attaches one CookieContainer to each HTTP request it creates, so cookies that
 * one response sets are sent again on later requests sharing that container.
 */
using System;
using System.Net;

namespace MELNEVAN.FGDDownloader.Web
{
    /// <summary>
    /// cookie情報付きでリクエストを送るWebClient
    /// </summary>
    public class WebClientWithCookie : WebClient
    {
        /// <summary>
        /// cookie情報
        /// </summary>
        private CookieContainer cookieContainer;

        /// <summary>
        /// cookie情報プロパティ(nullの場合はcookieを送受信しない)
        /// </summary>
        public CookieContainer CookieContainer
        {
            get { return this.cookieContainer; }
            set { this.cookieContainer = value; }
        }

        /// <summary>
        /// リクエストにcookie情報を設定します。
        /// </summary>
        /// <param name="address">リクエスト先</param>
        /// <returns>リクエスト</returns>
        protected override WebRequest GetWebRequest(Uri address)
        {
            WebRequest request = base.GetWebRequest(address);
            HttpWebRequest httpRequest = request as HttpWebRequest;
            // Requests that are not HTTP have no cookie container, and a null container means no
            // cookies are wanted, so in both cases the request is returned unchanged.
            if (httpRequest != null && this.cookieContainer != null)
            {
                httpRequest.CookieContainer = this.cookieContainer;
            }
            return request;
        }
    }
}
