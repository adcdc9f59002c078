/*
 * Holds one fixed data table and nothing else: 53 European and nearby countries, written as a
 * single XML string with one root element. Nothing here parses, caches or changes the string. Code
 * elsewhere must load it as XML and search its entries by attribute. Each entry carries a country
 * name with three codes, so any one of those codes can be looked up to give another.
 */
namespace Torsafen {
    /// <summary>
    /// The part's resources (Res.resx): country_list, the country codes Country_Road_2 and Country_3_2
    /// translate between: one kraj element per country with its ISO alpha-2 and alpha-3 codes and its
    /// international road (vehicle registration) code.
    /// </summary>
    internal static class Res {
        /// <summary>
        /// The attribute names kraj, nazwa, kod_alfa_2, kod_alfa_3 and kod_drogowy must be matched
        /// exactly by any reader. The road code cannot be told from the ISO codes by its length,
        /// since it runs from one to three letters: Germany is DE, DEU and D; the United Kingdom is
        /// GB, GBR and UK; Kosovo is XK, XKX and RKS. A road code often equals one of the same
        /// country's ISO codes, for example AL for Albania or AND for Andorra, so a search across
        /// all three attributes still finds that one country. An added name containing an ampersand
        /// or angle bracket would have to be escaped for the string to stay well-formed XML.
        /// </summary>
        internal static string country_list =
            "<kraje>" +
                "<kraj nazwa=\"Albania\" kod_alfa_2=\"AL\" kod_alfa_3=\"ALB\" kod_drogowy=\"AL\"/>" +
                "<kraj nazwa=\"Andorra\" kod_alfa_2=\"AD\" kod_alfa_3=\"AND\" kod_drogowy=\"AND\"/>" +
                "<kraj nazwa=\"Armenia\" kod_alfa_2=\"AM\" kod_alfa_3=\"ARM\" kod_drogowy=\"AM\"/>" +
                "<kraj nazwa=\"Austria\" kod_alfa_2=\"AT\" kod_alfa_3=\"AUT\" kod_drogowy=\"A\"/>" +
                "<kraj nazwa=\"Azerbaijan\" kod_alfa_2=\"AZ\" kod_alfa_3=\"AZE\" kod_drogowy=\"AZ\"/>" +
                "<kraj nazwa=\"Belarus\" kod_alfa_2=\"BY\" kod_alfa_3=\"BLR\" kod_drogowy=\"BY\"/>" +
                "<kraj nazwa=\"Belgium\" kod_alfa_2=\"BE\" kod_alfa_3=\"BEL\" kod_drogowy=\"B\"/>" +
                "<kraj nazwa=\"Bosnia and Herzegovina\" kod_alfa_2=\"BA\" kod_alfa_3=\"BIH\" kod_drogowy=\"BIH\"/>" +
                "<kraj nazwa=\"Bulgaria\" kod_alfa_2=\"BG\" kod_alfa_3=\"BGR\" kod_drogowy=\"BG\"/>" +
                "<kraj nazwa=\"Croatia\" kod_alfa_2=\"HR\" kod_alfa_3=\"HRV\" kod_drogowy=\"HR\"/>" +
                "<kraj nazwa=\"Cyprus\" kod_alfa_2=\"CY\" kod_alfa_3=\"CYP\" kod_drogowy=\"CY\"/>" +
                "<kraj nazwa=\"Czechia\" kod_alfa_2=\"CZ\" kod_alfa_3=\"CZE\" kod_drogowy=\"CZ\"/>" +
                "<kraj nazwa=\"Denmark\" kod_alfa_2=\"DK\" kod_alfa_3=\"DNK\" kod_drogowy=\"DK\"/>" +
                "<kraj nazwa=\"Estonia\" kod_alfa_2=\"EE\" kod_alfa_3=\"EST\" kod_drogowy=\"EST\"/>" +
                "<kraj nazwa=\"Finland\" kod_alfa_2=\"FI\" kod_alfa_3=\"FIN\" kod_drogowy=\"FIN\"/>" +
                "<kraj nazwa=\"France\" kod_alfa_2=\"FR\" kod_alfa_3=\"FRA\" kod_drogowy=\"F\"/>" +
                "<kraj nazwa=\"Georgia\" kod_alfa_2=\"GE\" kod_alfa_3=\"GEO\" kod_drogowy=\"GE\"/>" +
                "<kraj nazwa=\"Germany\" kod_alfa_2=\"DE\" kod_alfa_3=\"DEU\" kod_drogowy=\"D\"/>" +
                "<kraj nazwa=\"Greece\" kod_alfa_2=\"GR\" kod_alfa_3=\"GRC\" kod_drogowy=\"GR\"/>" +
                "<kraj nazwa=\"Hungary\" kod_alfa_2=\"HU\" kod_alfa_3=\"HUN\" kod_drogowy=\"H\"/>" +
                "<kraj nazwa=\"Iceland\" kod_alfa_2=\"IS\" kod_alfa_3=\"ISL\" kod_drogowy=\"IS\"/>" +
                "<kraj nazwa=\"Ireland\" kod_alfa_2=\"IE\" kod_alfa_3=\"IRL\" kod_drogowy=\"IRL\"/>" +
                "<kraj nazwa=\"Italy\" kod_alfa_2=\"IT\" kod_alfa_3=\"ITA\" kod_drogowy=\"I\"/>" +
                "<kraj nazwa=\"Kazakhstan\" kod_alfa_2=\"KZ\" kod_alfa_3=\"KAZ\" kod_drogowy=\"KZ\"/>" +
                "<kraj nazwa=\"Kosovo\" kod_alfa_2=\"XK\" kod_alfa_3=\"XKX\" kod_drogowy=\"RKS\"/>" +
                "<kraj nazwa=\"Latvia\" kod_alfa_2=\"LV\" kod_alfa_3=\"LVA\" kod_drogowy=\"LV\"/>" +
                "<kraj nazwa=\"Liechtenstein\" kod_alfa_2=\"LI\" kod_alfa_3=\"LIE\" kod_drogowy=\"FL\"/>" +
                "<kraj nazwa=\"Lithuania\" kod_alfa_2=\"LT\" kod_alfa_3=\"LTU\" kod_drogowy=\"LT\"/>" +
                "<kraj nazwa=\"Luxembourg\" kod_alfa_2=\"LU\" kod_alfa_3=\"LUX\" kod_drogowy=\"L\"/>" +
                "<kraj nazwa=\"Malta\" kod_alfa_2=\"MT\" kod_alfa_3=\"MLT\" kod_drogowy=\"M\"/>" +
                "<kraj nazwa=\"Moldova\" kod_alfa_2=\"MD\" kod_alfa_3=\"MDA\" kod_drogowy=\"MD\"/>" +
                "<kraj nazwa=\"Monaco\" kod_alfa_2=\"MC\" kod_alfa_3=\"MCO\" kod_drogowy=\"MC\"/>" +
                "<kraj nazwa=\"Montenegro\" kod_alfa_2=\"ME\" kod_alfa_3=\"MNE\" kod_drogowy=\"MNE\"/>" +
                "<kraj nazwa=\"Netherlands\" kod_alfa_2=\"NL\" kod_alfa_3=\"NLD\" kod_drogowy=\"NL\"/>" +
                "<kraj nazwa=\"North Macedonia\" kod_alfa_2=\"MK\" kod_alfa_3=\"MKD\" kod_drogowy=\"NMK\"/>" +
                "<kraj nazwa=\"Norway\" kod_alfa_2=\"NO\" kod_alfa_3=\"NOR\" kod_drogowy=\"N\"/>" +
                "<kraj nazwa=\"Poland\" kod_alfa_2=\"PL\" kod_alfa_3=\"POL\" kod_drogowy=\"PL\"/>" +
                "<kraj nazwa=\"Portugal\" kod_alfa_2=\"PT\" kod_alfa_3=\"PRT\" kod_drogowy=\"P\"/>" +
                "<kraj nazwa=\"Romania\" kod_alfa_2=\"RO\" kod_alfa_3=\"ROU\" kod_drogowy=\"RO\"/>" +
                "<kraj nazwa=\"Russia\" kod_alfa_2=\"RU\" kod_alfa_3=\"RUS\" kod_drogowy=\"RUS\"/>" +
                "<kraj nazwa=\"San Marino\" kod_alfa_2=\"SM\" kod_alfa_3=\"SMR\" kod_drogowy=\"RSM\"/>" +
                "<kraj nazwa=\"Serbia\" kod_alfa_2=\"RS\" kod_alfa_3=\"SRB\" kod_drogowy=\"SRB\"/>" +
                "<kraj nazwa=\"Slovakia\" kod_alfa_2=\"SK\" kod_alfa_3=\"SVK\" kod_drogowy=\"SK\"/>" +
                "<kraj nazwa=\"Slovenia\" kod_alfa_2=\"SI\" kod_alfa_3=\"SVN\" kod_drogowy=\"SLO\"/>" +
                "<kraj nazwa=\"Spain\" kod_alfa_2=\"ES\" kod_alfa_3=\"ESP\" kod_drogowy=\"E\"/>" +
                "<kraj nazwa=\"Sweden\" kod_alfa_2=\"SE\" kod_alfa_3=\"SWE\" kod_drogowy=\"S\"/>" +
                "<kraj nazwa=\"Switzerland\" kod_alfa_2=\"CH\" kod_alfa_3=\"CHE\" kod_drogowy=\"CH\"/>" +
                "<kraj nazwa=\"Turkey\" kod_alfa_2=\"TR\" kod_alfa_3=\"TUR\" kod_drogowy=\"TR\"/>" +
                "<kraj nazwa=\"Ukraine\" kod_alfa_2=\"UA\" kod_alfa_3=\"UKR\" kod_drogowy=\"UA\"/>" +
                "<kraj nazwa=\"United Kingdom\" kod_alfa_2=\"GB\" kod_alfa_3=\"GBR\" kod_drogowy=\"UK\"/>" +
                "<kraj nazwa=\"Morocco\" kod_alfa_2=\"MA\" kod_alfa_3=\"MAR\" kod_drogowy=\"MA\"/>" +
                "<kraj nazwa=\"Tunisia\" kod_alfa_2=\"TN\" kod_alfa_3=\"TUN\" kod_drogowy=\"TN\"/>" +
                "<kraj nazwa=\"Uzbekistan\" kod_alfa_2=\"UZ\" kod_alfa_3=\"UZB\" kod_drogowy=\"UZ\"/>" +
            "</kraje>";
    }
}
