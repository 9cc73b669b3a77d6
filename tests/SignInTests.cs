/*
 * Checks sign-in against the test service. A good login yields a container with the Login cookie
 * set to the user ID, a session cookie, and the right to fetch a file list. A wrong password
 * raises WebException.
 */
using System;
using System.Net;
using MELNEVAN.FGDDownloader.Const;
using MELNEVAN.FGDDownloader.Logic;
using Xunit;

namespace MELNEVAN.FGDDownloader.Tests
{
    /// <summary>
    /// ログイン・ログアウト(代替サービスに対して)
    /// </summary>
    public class SignInTests
    {
        [Fact]
        public void LoginReturnsContainerWithSignInCookieAndLogoutIsAnswered()
        {
            DownloaderCommonLogic logic = new DownloaderCommonLogic();
            CookieContainer container = logic.Login(TestService.USER_ID, TestService.PASSWORD);

            CookieCollection cookies = container.GetCookies(new Uri("https://fgd.gsi.go.jp/download/"));
            Assert.Equal(TestService.USER_ID, cookies["Login"].Value);
            Assert.NotNull(cookies["PHPSESSID"]);
            // 認証(enquete.php)まで済んだセッションだけがファイル一覧を受け取る
            Assert.NotEmpty(new DownloaderGcpLogic(container).CreateListFile(new[] { DownloaderConst.LIST_PREF[12] }));
            logic.Logout();
        }

        [Fact]
        public void LoginWithWrongPasswordFails()
        {
            Assert.Throws<WebException>(() => new DownloaderCommonLogic().Login(TestService.USER_ID, "wrong"));
        }
    }
}
