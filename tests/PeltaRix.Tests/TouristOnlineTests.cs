/*
 * Checks the JSON export of the base data, offer and category payloads by building small object
 * graphs from the library's types and comparing the serialized text. The expected strings fix the
 * property order. They also show that unset fields are written as null rather than left out, and
 * that each payload ends with "version":"1.2" and an empty "timestamp".
 */
using System.Collections;
using Xunit;

namespace PeltaRix.Tests
{
    public class TouristOnlineTests
    {
        [Fact]
        public void BasedataToJSON_WritesSeasonsArticlesAndRooms()
        {
            TouristOnline.seasonal_prices prices = new TouristOnline.seasonal_prices();
            // The arguments are the season id, then the price, both kept as strings, so the price
            // stays "9.50" in the output.
            prices.season_price.Add(new TouristOnline.season_price("1", "9.50"));
            // Each container is created here and filled through its list afterwards; each list
            // serializes under its singular name, e.g. seasons.season.
            TouristOnline.pms_export_base_data basedata = new TouristOnline.pms_export_base_data
            {
                seasons = new TouristOnline.seasons(),
                articles = new TouristOnline.articles(),
                roomObjects = new TouristOnline.roomObjects()
            };
            basedata.seasons.season.Add(new TouristOnline.season("1", "2026-01-01", "2026-03-31"));
            // Only the article number and seasonal prices are given, so the other twelve fields
            // appear as null.
            basedata.articles.article.Add(new TouristOnline.article("A1", arrSeason_prices: prices));
            basedata.roomObjects.roomObject.Add(new TouristOnline.roomObject("R1"));

            Assert.Equal("{\"seasons\":{\"season\":[{\"id\":\"1\",\"from\":\"2026-01-01\",\"until\":\"2026-03-31\"}]},"
                + "\"articles\":{\"article\":[{\"article_nr\":\"A1\",\"order_nr\":null,\"description\":null,\"online_title\":null,"
                + "\"long_text\":null,\"price\":null,\"tax_rate\":null,\"locked\":null,\"adult_num\":null,\"young_num\":null,"
                + "\"visitor_tax\":null,\"calc_type\":null,\"calc_is_timed\":null,\"seasonal_prices\":{\"season_price\":[{\"id\":\"1\",\"price\":\"9.50\"}]}}]},"
                + "\"roomObjects\":{\"roomObject\":[{\"roomObject_nr\":\"R1\",\"text\":null,\"accommodation_type\":null,\"size\":null}]},"
                + "\"version\":\"1.2\",\"timestamp\":\"\"}", TouristOnline.BasedataToJSON(basedata));
        }

        [Fact]
        public void OffersToJSON_WritesItemQuantitiesAsNumbers()
        {
            TouristOnline.pms_export_offers offers = new TouristOnline.pms_export_offers { offers = new TouristOnline.offers() };
            // The item arguments map to article_nr, quantity_min, quantity_max and is_main; the
            // three numbers must come out unquoted.
            offers.offers.offer.Add(new TouristOnline.offer("C1", offername: "Week", nItems: new TouristOnline.items(new ArrayList { new TouristOnline.item("A1", 1, 2, 1) })));

            string json = TouristOnline.OffersToJSON(offers);
            // Contains is used so that the offer's other fields are not pinned.
            Assert.Contains("\"offer_name\":\"Week\"", json);
            Assert.Contains("\"items\":{\"item\":[{\"article_nr\":\"A1\",\"quantity_min\":1,\"quantity_max\":2,\"is_main\":1}]}", json);
        }

        [Fact]
        public void CategoriesToJSON_WritesCategoryWithRooms()
        {
            TouristOnline.roomObjects rooms = new TouristOnline.roomObjects();
            // The positional arguments fill roomObject_nr, text, accommodation_type and size, in
            // that order.
            rooms.roomObject.Add(new TouristOnline.roomObject("R1", "Sea view", "room", "20"));
            TouristOnline.pms_export_categories categories = new TouristOnline.pms_export_categories { categories = new TouristOnline.categories() };
            categories.categories.category.Add(new TouristOnline.category("C1", "Double", "Two beds", rooms));

            Assert.Equal("{\"categories\":{\"category\":[{\"category_nr\":\"C1\",\"category_name\":\"Double\",\"category_text\":\"Two beds\","
                + "\"roomObjects\":{\"roomObject\":[{\"roomObject_nr\":\"R1\",\"text\":\"Sea view\",\"accommodation_type\":\"room\",\"size\":\"20\"}]}}]},"
                + "\"version\":\"1.2\",\"timestamp\":\"\"}", TouristOnline.CategoriesToJSON(categories));
        }
    }
}
