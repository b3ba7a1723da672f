/*
 * Describes the JSON of a predictive-text lookup. PredictiveRootObject holds the suggestion list
 * with its update date, the regions nested as regions, then travel_history, then the region list,
 * and the pregnancy options nested as pregnencies, then pregnancies, then the pregnancy list.
 * Property names follow the JSON's own snake_case keys, so they bind by name without attributes,
 * and [Preserve(AllMembers = true)] keeps the Xamarin linker from stripping members that are
 * reached only by reflection.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace AppModels
{
	[Preserve(AllMembers = true)]
    public   class QueryResultDetails
    {
        /// <summary>
        /// Every field, total_results_returned included, is a string, so counts come through as
        /// text and must be parsed before any arithmetic.
        /// </summary>
        public string age_group { get; set; }
        public string gender { get; set; }
        public string pregnancy { get; set; }
        public string region { get; set; }
        public string specialty_type { get; set; }
        public string query_entered { get; set; }
        public string sorting { get; set; }
        public string total_results_returned { get; set; }
    }

	[Preserve(AllMembers = true)]
    public   class Predictive
    { 
        public string updated_date { get; set; }
        public List<string> predictive_text { get; set; }
    }

	[Preserve(AllMembers = true)]
    public   class Region
    {  
        public string region_id { get; set; }
        public string region_name { get; set; }
    }

		[Preserve(AllMembers = true)]
    public   class TravelHistory
    {
        public List<Region> region { get; set; }
    }

				[Preserve(AllMembers = true)]
    public   class Regions2
    {
        public TravelHistory travel_history { get; set; }
    }

			/// <summary>
			/// Has no members; "regions" binds to Regions2, which holds the travel_history shape.
			/// </summary>
			[Preserve(AllMembers = true)]
    public   class Regions
    {

    }


		[Preserve(AllMembers = true)]
    public   class Pregnancy
    {
        public string pregnancy_id { get; set; }
        public string pregnancy_name { get; set; }
    }

			[Preserve(AllMembers = true)]
    public   class Pregnancies
    {
        public List<Pregnancy> pregnancy { get; set; }
    }

			[Preserve(AllMembers = true)]
    public   class Pregnencies
    {
        public Pregnancies pregnancies { get; set; }
    }

		[Preserve(AllMembers = true)]
    public   class PredictiveRootObject
    {
        public Predictive predictive { get; set; }
        public Regions2 regions { get; set; }
        public Pregnencies pregnencies { get; set; }
    }
}
