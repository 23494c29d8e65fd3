/*
 * Builds two lists of monthly revenue records in the page constructor and binds them as the item
 * sources of the first two series of the Chart element declared in the page markup. The data is
 * set once, at construction, and no code here changes it later.
 */
using System;
using System.Collections.Generic;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Navigation;

namespace Line_Chart_Multiple_Series
{
    public sealed partial class MainPage : Page
    {
        public class Revenue
        {
            /// <summary>
            /// Nullable so that a month can have no amount; both lists below contain null entries.
            /// </summary>
            public decimal? RevenueAmount { get; set; }
            public DateTime YearMonth { get; set; }
        };

        public MainPage()
        {
            // Must run before this.Chart is used, because it loads the markup that creates the
            // Chart element.
            this.InitializeComponent();

            List<Revenue> _dataA = new List<Revenue>()
            {
                new Revenue() {RevenueAmount=10, YearMonth=new DateTime(2012,1,1)},
                new Revenue() {RevenueAmount=11, YearMonth=new DateTime(2012,2,1)},
                new Revenue() {RevenueAmount=10, YearMonth=new DateTime(2012,3,1)},
                new Revenue() {RevenueAmount=9, YearMonth=new DateTime(2012,4,1)},
                new Revenue() {RevenueAmount=4, YearMonth=new DateTime(2012,5,1)},
                new Revenue() {RevenueAmount=11, YearMonth=new DateTime(2012,6,1)},
                new Revenue() {RevenueAmount=7, YearMonth=new DateTime(2012,7,1)},
                new Revenue() {RevenueAmount=null, YearMonth=new DateTime(2012,8,1)},
                new Revenue() {RevenueAmount=12, YearMonth=new DateTime(2012,9,1)},
                new Revenue() {RevenueAmount=6, YearMonth=new DateTime(2012,10,1)},
                new Revenue() {RevenueAmount=11, YearMonth=new DateTime(2012,11,1)},
                new Revenue() {RevenueAmount=null, YearMonth=new DateTime(2012,12,1)}
            };

            // Covers January to September 2013, nine points against twelve in the first list, so
            // the two series differ in both length and year.
            List<Revenue> _dataB = new List<Revenue>()
            {
                new Revenue() {RevenueAmount=15, YearMonth=new DateTime(2013,1,1)},
                new Revenue() {RevenueAmount=17, YearMonth=new DateTime(2013,2,1)},
                new Revenue() {RevenueAmount=16, YearMonth=new DateTime(2013,3,1)},
                new Revenue() {RevenueAmount=18, YearMonth=new DateTime(2013,4,1)},
                new Revenue() {RevenueAmount=16, YearMonth=new DateTime(2013,5,1)},
                new Revenue() {RevenueAmount=null, YearMonth=new DateTime(2013,6,1)},
                new Revenue() {RevenueAmount=null, YearMonth=new DateTime(2013,7,1)},
                new Revenue() {RevenueAmount=15, YearMonth=new DateTime(2013,8,1)},
                new Revenue() {RevenueAmount=16, YearMonth=new DateTime(2013,9,1)}           
            };

            // Series indexes 0 and 1 assume the markup declares at least two series on Chart.
            this.Chart.Series[0].ItemsSource = _dataA;
            this.Chart.Series[1].ItemsSource = _dataB;
        }

        /// <summary>
        /// Empty override: navigation does not affect the data, which the constructor already
        /// bound.
        /// </summary>
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {         
        }
    }
}
