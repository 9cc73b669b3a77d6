/*
 * Checks each page's logic class against the test service, signing in separately for every test
 * and comparing the lists built with the service's fixed data. It covers 2500 maps by city, the 5
 * m and 10 m elevation lists, control points, and blocks by city or prefecture. The expected names
 * hold only as long as that data stays unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using MELNEVAN.FGDDownloader.Const;
using MELNEVAN.FGDDownloader.Entity;
using MELNEVAN.FGDDownloader.Logic;
using Xunit;
using static MELNEVAN.FGDDownloader.Tests.TestService;

namespace MELNEVAN.FGDDownloader.Tests
{
    /// <summary>
    /// 各ページのロジック(ログイン済みのクッキーで代替サービスに対して)
    /// </summary>
    public class DownloaderLogicTests
    {
        /// <summary>
        /// Each LIST_PREF index is one less than the prefecture code in the expected names, e.g.
        /// index 12 is Tokyo with code 13.
        /// </summary>
        private static readonly ListBoxItemEntity SAITAMA = DownloaderConst.LIST_PREF[10];
        private static readonly ListBoxItemEntity TOKYO = DownloaderConst.LIST_PREF[12];
        private static readonly ListBoxItemEntity KANAGAWA = DownloaderConst.LIST_PREF[13];

        [Fact]
        public void Map2500ListsCitiesThenOnlyTheChosenCitiesFiles()
        {
            Downloader2500Logic logic = new Downloader2500Logic(SignIn());

            List<ListBoxItemEntity> cities = logic.CreateListCity(Items(TOKYO, KANAGAWA));
            Assert.Equal(new[] { "東京都 - 千代田区", "東京都 - 中央区", "東京都 - 港区", "神奈川県 - 横浜市中区", "神奈川県 - 川崎市川崎区" },
                cities.Select(city => city.Name));
            // A city's Value joins the prefecture code and the city name with a hyphen, while its
            // Name shows both levels for display.
            Assert.Equal("13-千代田区", cities[0].Value);

            // cities[1] and cities[3] are 中央区 and 横浜市中区, so only their files come back. The next
            // request, for 千代田区 alone, returns none of them even though the server list keeps
            // growing.
            Assert.Equal(new[] { "FG-GML-13102-ALL-20240101.xml", "FG-GML-13102-BldA-20240101.xml", "FG-GML-14104-ALL-20240101.xml" },
                Names(logic.CreateListFileByCity(Items(cities[1], cities[3]))));
            Assert.Equal(new[] { "FG-GML-13101-ALL-20240101.xml" }, Names(logic.CreateListFileByCity(Items(cities[0]))));
        }

        [Fact]
        public void Dem5ListAfterDeletingThePreviousHoldsOnlyTheNewAreas()
        {
            DownloaderDemLogic logic = new DownloaderDemLogic(SignIn());

            List<string> first = logic.CreateListFileByPref5(Items(TOKYO, KANAGAWA));
            Assert.Equal(new[] { "FG-GML-5339-45-DEM5A-20240101.xml", "FG-GML-5339-46-DEM5A-20240101.xml", "FG-GML-5339-25-DEM5B-20240101.xml" },
                Names(first));

            // Removes the first request's three entries by count, so the Saitama request that
            // follows returns only its own file.
            logic.FileListDelete5(first.Count, "東京都,神奈川県");
            Assert.Equal(new[] { "FG-GML-5339-57-DEM5A-20240101.xml" }, Names(logic.CreateListFileByPref5(Items(SAITAMA))));
        }

        [Fact]
        public void Dem10MountainsFollowThePrefecturesAndListTheirFiles()
        {
            DownloaderDemLogic logic = new DownloaderDemLogic(SignIn());

            List<ListBoxItemEntity> areas = logic.CreateListPref();
            // Mountains are numbered on from the prefecture count, so with 47 prefectures they
            // start at 48, and Skip(47) keeps just them.
            areas.AddRange(logic.CreateListMountain(areas.Count));
            Assert.Equal(new[] { "48:富士山", "49:大雪山" }, areas.Skip(47).Select(area => area.Value + ":" + area.Name));

            // areas[12] is a prefecture and areas[47] the first mountain, so one request mixes
            // both kinds of area.
            Assert.Equal(new[] { "FG-GML-5339-40-DEM10B-20240101.xml", "FG-GML-5338-07-DEM10B-20240101.xml" },
                Names(logic.CreateListFileByPref10(Items(areas[12], areas[47]))));
        }

        [Fact]
        public void GcpListsTheChosenPrefecturesFiles()
        {
            Assert.Equal(new[] { "GCP-13-20240101.xml", "GCP-13-ISLAND-20240101.xml", "GCP-14-20240101.xml" },
                Names(new DownloaderGcpLogic(SignIn()).CreateListFile(Items(TOKYO, KANAGAWA))));
        }

        [Fact]
        public void SbbListsPrefecturesCitiesWithSubAreasAndFilesByCityOrPrefecture()
        {
            DownloaderSbbLogic logic = new DownloaderSbbLogic(SignIn());

            List<ListBoxItemEntity> prefs = logic.CreateListPref();
            // Block prefecture values carry a leading group number, e.g. 3-13 for Tokyo, taken
            // from the page's checkbox ids.
            Assert.Equal(new[] { "3-11:埼玉県", "3-13:東京都", "3-14:神奈川県" }, prefs.Select(pref => pref.Value + ":" + pref.Name));

            List<ListBoxItemEntity> cities = logic.CreateListCity(Items(prefs[1], prefs[2]));
            // 中央区 has sub-areas, so it is replaced by them; each gets one more hyphenated part in
            // its value and a third level in its name.
            Assert.Equal(new[] { "3-13-1:東京都 - 千代田区", "3-13-2-1:東京都 - 中央区 - 日本橋", "3-13-2-2:東京都 - 中央区 - 月島",
                "3-14-1:神奈川県 - 横浜市中区", "3-14-2:神奈川県 - 川崎市川崎区" }, cities.Select(city => city.Value + ":" + city.Name));

            // cities[2] is the 月島 sub-area, so only its own file is listed, not the other 中央区
            // file.
            Assert.Equal(new[] { "SBB-13101-20240101.xml", "SBB-13102-2-20240101.xml" },
                Names(logic.CreateListFileByCity(Items(cities[0], cities[2]))));
            // Listing by prefecture returns every file under both prefectures, sub-area files
            // included.
            Assert.Equal(new[] { "SBB-13101-20240101.xml", "SBB-13102-1-20240101.xml", "SBB-13102-2-20240101.xml", "SBB-14104-20240101.xml", "SBB-14131-20240101.xml" },
                Names(logic.CreateListFileByPref(Items(prefs[1], prefs[2]))));
        }
    }
}
