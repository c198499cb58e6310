/*
 * Each test gets a fresh instance whose constructor rewrites the Hotels tables with fixed rows and
 * opens the hotel detail form from the main menu's first item. The tests then fill the criteria
 * boxes and read the NameCN of each hotel the grid is bound to. They cover the default list,
 * narrowing by province, city, type, star and name, clearing, a non-numeric star, what the
 * dictionary boxes accept, and a database error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LorneTro.Business.Hotels;
using Xunit;

namespace LorneTro.Windows.Statistic.Tests
{
    [Collection("servers")]
    public class HotelDetailTests : IDisposable
    {
        private readonly GALMELIAHotelDetailForm _form;

        public HotelDetailTests()
        {
            // Of the four hotels only 北京饭店 lacks 'MTM' in ExtraField5, and it is in no expected
            // result; the other three make up the full list.
            Servers.Sql("Hotels", @"delete from Hotel delete from Province delete from City delete from Section delete from Zone delete from Code
insert into Province (ID, Code, Name, CountryID) values (1, 'GD', '广东', 37), (2, 'ZJ', '浙江', 37), (3, 'ON', 'Ontario', 38)
insert into City (ID, Code, Name, CountryID) values (1, 'GZ', '广州', 37), (3, 'HZ', '杭州', 37)
insert into Section (ID, Name, CityID) values (1, '越秀区', 1)
insert into Zone (ID, Name, CityID) values (1, '环市东', 1)
insert into Code (ID, AssistantCode, Name, CategoryID) values (1, 'SW', '商务型', 8), (2, 'DJ', '度假型', 8), (4, 'XYK', '信用卡', 9)
insert into Hotel (ID, NameCN, NameEN, ChineseSpell, ProvinceID, ProvinceName, CityID, CityName, CategoryID, Rank, ExtraField5) values
(1, '白云宾馆', 'Baiyun Hotel', 'baiyunbinguan', 1, '广东', 1, '广州', 1, 4, 'MTM'),
(2, '花园酒店', 'Garden Hotel', 'huayuanjiudian', 1, '广东', 1, '广州', 1, 5, 'MTM'),
(3, '西湖国宾馆', 'West Lake State Guest House', 'xihuguobinguan', 2, '浙江', 3, '杭州', 2, 5, 'MTM'),
(4, '北京饭店', 'Beijing Hotel', 'beijingfandian', 1, '广东', 1, '广州', 1, 5, null)");
            MainForm main = Ui.StartMain();
            main.MainMenuStrip.Items[0].PerformClick();
            _form = Ui.Opened<GALMELIAHotelDetailForm>();
            Ui.WaitFor(() => Ui.Field<DataGridView>(_form, "pdgvHotelDetail").DataSource is List<Hotel>, "the first search");
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        private AutoCompleteTextBox Box(string name)
        {
            return Ui.Field<AutoCompleteTextBox>(_form, name);
        }

        private string[] Search()
        {
            Ui.Field<Button>(_form, "btnSearch").PerformClick();
            return ((IEnumerable<Hotel>)Ui.Field<DataGridView>(_form, "pdgvHotelDetail").DataSource).Select(h => h.NameCN).ToArray();
        }

        [Fact]
        public void ListsMtmHotelsByProvinceAndNarrowsByProvinceKeyword()
        {
            DataGridView grid = Ui.Field<DataGridView>(_form, "pdgvHotelDetail");
            Assert.Equal(new[] { "广东", "广东", "浙江" }, ((IEnumerable<Hotel>)grid.DataSource).Select(h => h.ProvinceName));
            Assert.Equal("广州", grid.Rows[0].Cells["cityNameDataGridViewTextBoxColumn"].Value);

            Box("atbProvince").Text = "zj";
            // 'zj' matches province code ZJ whatever the case, and Key becomes that row's ID, 2.
            Assert.Equal(2, Box("atbProvince").Key);
            Assert.Equal(new[] { "西湖国宾馆" }, Search());

            Ui.Field<TextBox>(_form, "tbNameCN").Text = "garden";
            Ui.Field<Button>(_form, "btnClear").PerformClick();
            Assert.Null(Box("atbProvince").Value);
            Assert.Equal("", Box("atbProvince").Text);
            Assert.Equal("", Ui.Field<TextBox>(_form, "tbNameCN").Text);
            Assert.Equal(3, Search().Length);
        }

        [Fact]
        public void CriteriaNarrowTogetherAndNamesMatchEnglishAndSpelling()
        {
            Box("atbCity").Text = "广州";
            Box("atbHotelType").Text = "SW";
            Ui.Field<TextBox>(_form, "tbStar").Text = "5";
            // 广州 is city 1 and SW is type 1. Of the hotels there of that type, 白云宾馆 has rank 4 and
            // 北京饭店 is not MTM, which leaves 花园酒店.
            Assert.Equal(new[] { "花园酒店" }, Search());

            Ui.Field<Button>(_form, "btnClear").PerformClick();
            Ui.Field<TextBox>(_form, "tbNameCN").Text = "Garden ";
            // The name box matches NameEN 'Garden Hotel' despite the capital and the trailing
            // space, and 'xihu' below matches the start of ChineseSpell.
            Assert.Equal(new[] { "花园酒店" }, Search());
            Ui.Field<TextBox>(_form, "tbNameCN").Text = "xihu";
            Assert.Equal(new[] { "西湖国宾馆" }, Search());
        }

        [Fact]
        public void NonNumericStarIsToldAndNothingSearched()
        {
            Ui.Field<TextBox>(_form, "tbNameCN").Text = "garden";
            Ui.Field<TextBox>(_form, "tbStar").Text = "五";
            Func<string> message = Ui.ReadMessage(_form.Text);
            // The three rows are still the first search's list, not one narrowed to 'garden', so
            // the star check stopped this search before it ran.
            Assert.Equal(3, Search().Length);
            Assert.Equal("星级只能是数字。", message());
            Assert.True(Ui.Field<Button>(_form, "btnSearch").Enabled);
        }

        [Fact]
        public void DictionaryBoxesOfferWhatTheirFilterAllows()
        {
            // Provinces of country 37 only, types of category 8 only; section and zone keep
            // the designer's condition City.ID = null, which no row meets.
            Box("atbProvince").Text = "Ontario";
            // Ontario is a province of country 38, and XYK a code of category 9.
            Assert.Null(Box("atbProvince").Value);
            Box("atbHotelType").Text = "XYK";
            Assert.Null(Box("atbHotelType").Value);
            Box("atbSection").Text = "越秀区";
            Assert.Null(Box("atbSection").Value);
            Assert.Empty(Box("atbSection").AutoCompleteCustomSource);
        }

        [Fact]
        public void DatabaseErrorReachesOutput()
        {
            Servers.Sql("Hotels", "alter table Hotel rename to HotelAway");
            try
            {
                Ui.Field<TextBox>(_form, "tbNameCN").Text = "garden";
                Ui.Field<Button>(_form, "btnSearch").PerformClick();
                // _output is the TextBox that CommonDialog.Output fills and makes visible, so the
                // error text ends up there.
                TextBox output = Ui.Field<TextBox>(_form, "_output");
                Assert.True(output.Visible);
                Assert.Contains("Hotel", output.Text);
                // The grid keeps the three-row list from before the failure.
                Assert.Equal(3, ((IEnumerable<Hotel>)Ui.Field<DataGridView>(_form, "pdgvHotelDetail").DataSource).Count());
                Assert.True(Ui.Field<Button>(_form, "btnSearch").Enabled);
            }
            finally
            {
                // The constructor of each following test in the collection deletes from and
                // inserts into Hotel, so the name must be restored whatever happens above.
                Servers.Sql("Hotels", "alter table HotelAway rename to Hotel");
            }
        }
    }
}
