/*
 * Binds a JSON reply whose "where_to_now" object carries the triage score as a string.
 */
namespace AppModels
{
	public class QuestionnaireResult
	{
		[Newtonsoft.Json.JsonProperty("where_to_now")]
		public WhereToNow WhereToNow { get; set; }
	}

	public class WhereToNow
	{
		[Newtonsoft.Json.JsonProperty("triage_score")]
		public string TriageScore { get; set; }
	}
}
