/*
 * Checks the dashboard's computer and mobile totals through the running site and its two
 * controllers. Pages are fetched or posted back over HTTP, and totals are read from the rendered
 * labels. Chained PostBackFrom calls resend the previous answer's hidden fields. The tests expect
 * totals to carry over only this way, since each fresh GET shows the starting totals.
 */
using System.Net;
using System.Threading.Tasks;
using MVCPassiveModelForWinForms.Controllers;
using MVCPassiveModelForWinForms.Views;
using Xunit;

namespace MVCPassiveModelForWinForms.Tests
{
    public class DashBoardTests : IClassFixture<SiteFixture>
    {
        private readonly SiteFixture site;

        public DashBoardTests(SiteFixture site)
        {
            this.site = site;
        }

        /// <summary>
        /// totals must hold six values, matched by position to the three computer labels and then
        /// the three mobile labels.
        /// </summary>
        private static void AssertTotals(string page, params string[] totals)
        {
            string[] ids = { "computer_lblMonitor", "computer_lblFan", "computer_lblMotherboard",
                             "mobile_lblBattary", "mobile_lblSim", "mobile_lblCharger" };
            for (int i = 0; i < ids.Length; i++)
                Assert.Equal(totals[i], SiteFixture.Label(page, ids[i]));
        }

        [Fact]
        public async Task DashboardShowsTheStartingTotals()
        {
            AssertTotals(await site.Client.GetStringAsync("/DashBoard.aspx"), "30", "20", "40", "20", "50", "10");
        }

        [Fact]
        public async Task ComputerUpdateAddsTheAmountsAndLeavesMobile()
        {
            string page = await site.PostBack("/DashBoard.aspx", "computer$btnUpdate",
                "computer$txtMonitor", "5", "computer$txtFan", "1", "computer$txtMotherboard", "-3");
            // Each posted amount is added to its starting total: 30+5=35, 20+1=21, 40-3=37. The
            // mobile totals keep 20, 50 and 10.
            AssertTotals(page, "35", "21", "37", "20", "50", "10");
            // Further updates add to the totals shown, and one from a total of 0 is shown too.
            page = await site.PostBackFrom(page, "/DashBoard.aspx", "computer$btnUpdate",
                "computer$txtMonitor", "-35", "computer$txtFan", "0", "computer$txtMotherboard", "0");
            // The previous post brought the monitor to 35-35=0, so this one gives 0+7=7. The fan
            // goes 21+0+1=22.
            page = await site.PostBackFrom(page, "/DashBoard.aspx", "computer$btnUpdate",
                "computer$txtMonitor", "7", "computer$txtFan", "1", "computer$txtMotherboard", "0");
            AssertTotals(page, "7", "22", "37", "20", "50", "10");
        }

        [Fact]
        public async Task MobileUpdateAddsTheAmountsAndLeavesComputer()
        {
            string page = await site.PostBack("/DashBoard.aspx", "mobile$btnUpdate",
                "mobile$txtBattary", "5", "mobile$txtSim", "10", "mobile$txtCharger", "-4");
            // Worked through: 20+5=25, 50+10=60, 10-4=6.
            AssertTotals(page, "30", "20", "40", "25", "60", "6");
            page = await site.PostBackFrom(page, "/DashBoard.aspx", "mobile$btnUpdate",
                "mobile$txtBattary", "0", "mobile$txtSim", "-60", "mobile$txtCharger", "0");
            page = await site.PostBackFrom(page, "/DashBoard.aspx", "mobile$btnUpdate",
                "mobile$txtBattary", "1", "mobile$txtSim", "9", "mobile$txtCharger", "0");
            // Sim went 60-60=0, then 0+9=9. Battary went 25+0+1=26.
            AssertTotals(page, "30", "20", "40", "26", "9", "6");
        }

        [Fact]
        public async Task FriendlyUrlServesThePageAndOnlyPagesThatExist()
        {
            // The extensionless path is served by DashBoard.aspx through the friendly-URL route.
            AssertTotals(await site.Client.GetStringAsync("/DashBoard"), "30", "20", "40", "20", "50", "10");
            string page = await site.PostBack("/DashBoard", "computer$btnUpdate",
                "computer$txtMonitor", "1", "computer$txtFan", "2", "computer$txtMotherboard", "3");
            // Worked through: 30+1, 20+2, 40+3.
            AssertTotals(page, "31", "22", "43", "20", "50", "10");
            // No NoSuchPage.aspx exists, so the route declines the path and the request ends as
            // not found.
            Assert.Equal(HttpStatusCode.NotFound, (await site.Client.GetAsync("/NoSuchPage")).StatusCode);
        }

        [Fact]
        public async Task EmptyOrNonNumericAmountLeavesTheTotals()
        {
            string page = await site.PostBack("/DashBoard.aspx", "computer$btnUpdate",
                "computer$txtMonitor", "", "computer$txtFan", "1", "computer$txtMotherboard", "2");
            // One empty box cancels the whole update, so the fan and motherboard amounts are not
            // added either.
            AssertTotals(page, "30", "20", "40", "20", "50", "10");
            page = await site.PostBack("/DashBoard.aspx", "mobile$btnUpdate",
                "mobile$txtBattary", "1", "mobile$txtSim", "x", "mobile$txtCharger", "2");
            AssertTotals(page, "30", "20", "40", "20", "50", "10");
        }

        [Fact]
        public void ControllerWithoutModelLeavesTheViewAsItWas()
        {
            var computer = new ComputerView { Monitor = 5, Fan = 1, Motherboard = 2 };
            // A controller built with no model is expected to leave the view's values untouched.
            new ComputerController().RequestUpdate(computer);
            Assert.Equal(new[] { 5, 1, 2 }, new[] { computer.Monitor, computer.Fan, computer.Motherboard });

            var mobile = new MobileView { Battary = 5, Sim = 1, Charger = 2 };
            new MobileController().RequestUpdate(mobile);
            Assert.Equal(new[] { 5, 1, 2 }, new[] { mobile.Battary, mobile.Sim, mobile.Charger });
        }
    }
}
