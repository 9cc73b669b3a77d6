/*
 * Signs in with two requests over a new CookieContainer: a page fetch that collects the session
 * cookie, then a post of the user ID and password. The container is kept in a field as well as
 * passed to the base, so the instance the server fills is the one checked and returned for later
 * accessors to reuse.
 */
using System;
using System.Collections.Specialized;
using System.Net;
using MELNEVAN.FGDDownloader.Properties;

namespace MELNEVAN.FGDDownloader.Web
{
    /// <summary>
    /// ログイン
    /// </summary>
    public class WebLoginAccessor : AbstractWebAccessor
    {
        /// <summary>
        /// cookie情報
        /// </summary>
        private CookieContainer cookieContainer;

        /// <summary>
        /// ページ名
        /// </summary>
        public override string PageName
        {
            get { return "download/" + Resources.LoginURL; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public WebLoginAccessor() : this(new CookieContainer()) { }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="cookieContainer">新しいcookie情報</param>
        private WebLoginAccessor(CookieContainer cookieContainer) : base(cookieContainer)
        {
            this.cookieContainer = cookieContainer;
        }

        /// <summary>
        /// ログインボタン押下
        /// </summary>
        /// <param name="userId">ユーザID</param>
        /// <param name="password">パスワード</param>
        /// <returns>ログイン済みのcookie情報</returns>
        /// <exception cref="WebException">ログインに失敗した場合</exception>
        public CookieContainer ReqLogin(string userId, string password)
        {
            // セッションcookie取得
            ReqPageCookie(this.cookieContainer);

            // The credentials are posted only after the session fetch above, so the post goes out
            // with that session cookie.
            NameValueCollection values = new NameValueCollection();
            values.Add(NAME_USER_ID, userId);
            values.Add(NAME_PASSWORD, password);
            values.Add(NAME_LOGIN, VALUE_LOGIN);
            ReqPage(values);

            // ログイン成功時のみサーバがcookieを設定する
            if (this.cookieContainer.GetCookies(new Uri(Resources.DownLoadBaseURL))[Resources.LoginOkCookie] == null)
            {
                // Success is judged from the sign-in cookie for the base URL, not from the
                // response, so a wrong password ends here as a WebException with the login error
                // message.
                throw new WebException(AppMessages.LoginError);
            }

            return this.cookieContainer;
        }
    }
}
