/*
 * Serializes three export payloads (base data, offers and categories) to JSON with Newtonsoft.Json
 * and defines the plain classes they are built from. Each payload root carries a version and a
 * timestamp beside its content, and content nests through wrapper classes whose single ArrayList
 * field is named after the element type, giving shapes such as {"articles":{"article":[...]}}.
 * Callers build the object graph, fill the lists, set the timestamp and then call the matching
 * method.
 */
using Newtonsoft.Json;
using System;
using System.Linq;

namespace PeltaRix
{
    [Obsolete("Handled natively in WinDev.")]
    class TouristOnline
    {
        /// <summary>
        /// Newtonsoft writes public fields under their declared names, so the lowercase field names
        /// are the JSON keys; with default settings null fields are written as null rather than
        /// omitted, and output is not indented.
        /// </summary>
        public static string BasedataToJSON(pms_export_base_data basedata)
        {
            return JsonConvert.SerializeObject(basedata);
        }

        /// <summary>
        /// ArrayList elements are written according to their runtime type, so whatever objects a
        /// caller placed in the lists appear as is.
        /// </summary>
        public static string OffersToJSON(pms_export_offers offers)
        {
            return JsonConvert.SerializeObject(offers);
        }

        public static string CategoriesToJSON(pms_export_categories categories)
        {
            return JsonConvert.SerializeObject(categories);
        }
    

        /// <summary>
        /// Every value here, including price, tax rate and counts, is a string, so number
        /// formatting is left to the caller and reaches the JSON as quoted text.
        /// </summary>
        public class article
        {
        public string article_nr;
        public string order_nr;
        public string description;
        public string online_title;
        public string long_text;
        public string price;
        public string tax_rate;
        public string locked;
        public string adult_num;
        public string young_num;
        public string visitor_tax;
        public string calc_type;
        //Zeitabhängige Berechnung
        public string calc_is_timed;
        /// <summary>
        /// Stays null unless passed to the constructor, in which case the article carries its own
        /// list of season_price entries.
        /// </summary>
        public seasonal_prices seasonal_prices;

            /// <summary>
            /// All parameters default to null, so any field not passed stays null and appears as
            /// null in the JSON.
            /// </summary>
            public article(
          string sArticle_nr = null,
          string sOrderNr = null,
          string sDescription = null,
          string sOnline_title = null,
          string sLong_text = null,
          string sPrice = null,
          string sTax_rate = null,
          string sLocked = null,
          string sAdult_num = null,
          string sYoung_num = null,
          string sVisitor_tax = null,
          string sCalc_type = null,
          string sCalc_is_timed = null,
          seasonal_prices arrSeason_prices = null
          )
            {
                this.article_nr = sArticle_nr;   
                this.order_nr = sOrderNr;        
                this.description = sDescription;
                this.online_title = sOnline_title;
                this.long_text = sLong_text;     
                this.price = sPrice;          
                this.tax_rate = sTax_rate;
                this.locked = sLocked;       
                this.adult_num = sAdult_num;       
                this.young_num = sYoung_num;
                this.visitor_tax = sVisitor_tax;   
                this.calc_type = sCalc_type;
                this.calc_is_timed = sCalc_is_timed;
                this.seasonal_prices = arrSeason_prices;
            }
        }




        /// <summary>
        /// The list starts empty and accepts objects of any type, each written by its runtime type.
        /// </summary>
        public class articles
        {
        public System.Collections.ArrayList article;
        public articles()
        {
            article = new System.Collections.ArrayList();
        }
    }

        public class categories
        {
        public System.Collections.ArrayList category;
        public categories()
        {
            category = new System.Collections.ArrayList();
        }

    }

        /// <summary>
        /// Entry of the categories export; text and room objects stay null when not given.
        /// </summary>
        public class category
        {
        public string category_nr; 
        public string category_name;
        public string category_text;       // Nicht bei Angeboten
        public roomObjects roomObjects;   // Nicht bei Angeboten

            public category(
      string sCatNr = null,
      string sCatName = null,
      string sCatText = null,
      roomObjects sObjects = null
      )
            {
                category_nr = sCatNr;
                category_name = sCatName;
                category_text = sCatText;
                roomObjects = sObjects;
            }

        }

        /// <summary>
        /// Unlike the string fields elsewhere, the three counts are ints defaulting to 0, so they
        /// serialize as JSON numbers and are never null.
        /// </summary>
        public class item
        {
            public string article_nr;
            public int quantity_min;
            public int quantity_max;
            public int is_main;

            public item(
                string artnr = null,
    int min = 0,
    int max = 0,
    int main = 0
    )
            {
                article_nr = artnr;
                quantity_min = min;
                quantity_max = max;
                is_main = main;
            }
        }

        public class items
        {
            public System.Collections.ArrayList item;

            /// <summary>
            /// new items() binds here rather than to the overload below, because C# prefers the
            /// candidate needing no default arguments; the list starts empty.
            /// </summary>
            public items()
            {
                item = new System.Collections.ArrayList();
            }

            /// <summary>
            /// Stores the caller's list as is, so a null argument leaves item null and it is
            /// written as null.
            /// </summary>
            public items(System.Collections.ArrayList array = null)
            {
                item = array;
            }
        }




        public class offer
        {
        public string category_nr;              // " Kategorienummer
        public string accommodation_type;       //" Unterkunftsart
        public string offer_name;               //" Angebotsname
        public string offer_text;               //" Angebotstext
        public string image_filename;           //" Dateinamen des Bildes
        public string max_persons;              //" Maximale Anzahl an Personen ohne Upgrade
        public string included_persons;         //" Anzahl an Personen welche im Angebot im Preis inbegriffen ist
        public string max_persons_upgrades;     //" Anzahl an Personen für Upgrades
        public string locked;                   //" Feld um Angebot zu sperren
        public items items;
        

        /// <summary>
        /// Every parameter defaults to null, so only the values passed are set.
        /// </summary>
        public offer(
string catnr = null,
string sAccType = null,
string offername = null,
string offertext = null,
string imagefile = null,
string maxpersons = null,
string includedpersons = null,
string maxupgrades = null,
string nlocked = null,
items nItems = null
)
        {
           category_nr = catnr;
            accommodation_type = sAccType;
            offer_name = offername;
            offer_text = offertext;
            image_filename = imagefile;
            max_persons = maxpersons;
            included_persons = includedpersons;
            max_persons_upgrades = maxupgrades;
            locked = nlocked;
            items = nItems;

        }
    }

        public class offers
        {
        public System.Collections.ArrayList offer;
        public offers()
        {
            offer = new System.Collections.ArrayList();
        }
    }

        /// <summary>
        /// version defaults to "1.2" and timestamp to an empty string, so a caller that never sets
        /// timestamp sends it empty.
        /// </summary>
        public class pms_export_base_data
        {
        public seasons seasons;
        public articles articles;
        public roomObjects roomObjects;
        public string version = "1.2";
        public string timestamp = "";
    }

    /// <summary>
    /// Same version and timestamp defaults as the base-data root, wrapping the categories list.
    /// </summary>
    public class pms_export_categories
    {
        public categories categories;
        public string version = "1.2";
        public string timestamp = "";
    }

    public class pms_export_offers
    {
        public offers offers;
        public string version = "1.2";
        public string timestamp = "";
    }

    public class roomObject
    {
        public string roomObject_nr;
        public string text;                //  Nicht bei Angeboten
        public string accommodation_type;   //' Unterkunftsart
        public string size;                 // " Größe

            /// <summary>
            /// A call with one argument binds here, since the other overload would need default
            /// arguments, leaving text, accommodation_type and size null.
            /// </summary>
            public roomObject(string sObjNr = null)
            {               
                roomObject_nr = sObjNr;
            }

            /// <summary>
            /// Chosen when two or more arguments are given; omitted ones stay null.
            /// </summary>
            public roomObject(string sObjNr = null, string sText = null, string sAccType = null, string sSize = null)
            {
                roomObject_nr = sObjNr;
                text = sText;
                accommodation_type = sAccType;
                size = sSize;
            }
        }



        /// <summary>
        /// Used both by the base-data root and by each category, so the same wrapper shape appears
        /// in both exports.
        /// </summary>
        public class roomObjects
        {
        public System.Collections.ArrayList roomObject;
        public roomObjects()
        {
            roomObject = new System.Collections.ArrayList();
        }
    }

        public class season
        {
        public string id;
        /// <summary>
        /// from and until are plain strings, so their format is whatever the caller supplies.
        /// </summary>
        public string from;
        public string until;

            /// <summary>
            /// new season() binds here rather than to the all-optional overload; both leave every
            /// field null.
            /// </summary>
            public  season()
            {        
                this.id = null;            
                this.from = null;          
                this.until = null;
            }

            public season(
           string NewID = null,
           string NewFrom = null,
           string NewUntil = null)
            {
                id = NewID;
                from = NewFrom;
                until = NewUntil;
            }
        }

        /// <summary>
        /// Price entry for one season inside an article's seasonal_prices; both values are strings.
        /// </summary>
        public class season_price
        {
        public string id;
        public string price;

            public season_price(string sNewid=null, string sNewPrice =null)
            {
               id = sNewid;
               price = sNewPrice;
            }
        
        }

        public class seasonal_prices
        {
            public System.Collections.ArrayList season_price;
        


            /// <summary>
            /// Starts with an empty list, so an article given a fresh instance serializes an empty
            /// array until entries are added.
            /// </summary>
            public seasonal_prices()
            {
                season_price = new System.Collections.ArrayList();
            }



        }

        public class seasons
        {
        public System.Collections.ArrayList season;
        public seasons()
        {
            season = new System.Collections.ArrayList();
        }
    }
    }

}
