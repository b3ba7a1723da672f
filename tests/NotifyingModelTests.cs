/*
 * Checks the bindable models. Setting properties must raise PropertyChanged under the right names,
 * and a triage answer changes its color and validity. A document binds to a Xamarin.Forms Label
 * and leaves its rhythm out of JSON, and small helpers return what the screens expect.
 * AssertRaises sets properties by reflection and collects the raised names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using AppModels;
using LUMISOFT.MyWellnessPortal;
using Newtonsoft.Json;
using Prisalin.WellnessPortal.MyModels;
using Xamarin.Forms;
using Xunit;

namespace AppModels.Tests
{
    public class NotifyingModelTests
    {
        // Sets each named property and asserts that PropertyChanged is raised under that name.
        static void AssertRaises(INotifyPropertyChanged model, params (string Name, object Value)[] sets)
        {
            var raised = new List<string>();
            // One handler stays attached for all sets. Clearing the list before each set means
            // each check sees only its own events, and other names raised alongside are allowed.
            model.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);
            foreach (var (name, value) in sets)
            {
                raised.Clear();
                // Properties are looked up by name, so a misspelt name makes GetProperty return
                // null and the set throws instead of asserting.
                model.GetType().GetProperty(name).SetValue(model, value);
                Assert.Contains(name, raised);
            }
        }

        [Fact]
        public void PlacesRaiseChangesOfTheirNotifyingProperties()
        {
            AssertRaises(new NearestPoint(), ("IsFavourite", true), ("PhoneNumber", "+15550100"), ("FormattedAddress", "1 Main St"),
                ("OpenTime", "9:00"), ("Image", new Uri("https://example.org/p.png")), ("FavouriteColor", Color.Red));
            AssertRaises(new LocationPoint(), ("IsFavourite", true), ("PhoneNumber", "+15550100"), ("IsPrimary", true),
                ("Vicinity", "Albany"), ("IsVisible", true), ("Website", "https://example.org"), ("CanSetFavourite", true));
        }

        [Fact]
        public void AnsweringATriageQuestionTurnsItGreenAndMakesItValid()
        {
            var question = new TriageQuestionnaire { Question = "Fever?" };
            var results = new List<ValidationResult>();
            // Before it is answered, the question is LightGray and fails validation.
            Assert.Equal(Color.LightGray, question.AnswerColor);
            Assert.False(Validator.TryValidateObject(question, new ValidationContext(question), results, true));

            var raised = new List<string>();
            question.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);
            question.Answer = new TriageOption { Description = "Yes", Value = 1 };

            Assert.Equal(Color.FromHex("#8ac53e"), question.AnswerColor);
            // Exactly two events must be raised, with AnswerColor before Answer.
            Assert.Equal(new[] { "AnswerColor", "Answer" }, raised);
            Assert.True(Validator.TryValidateObject(question, new ValidationContext(question), results, true));
            // triage_score stays the string "4".
            Assert.Equal("4", JsonConvert.DeserializeObject<QuestionnaireResult>("""{"where_to_now":{"triage_score":"4"}}""").WhereToNow.TriageScore);
        }

        [Fact]
        public void DocumentNotifiesItsBindingsAndWritesWithoutItsRhythm()
        {
            var document = new DocumentsSchema();
            // A new document has no URL and both flags off.
            Assert.Equal((null, false, false), (document.URL, document.IsSynchronized, document.HasError));
            AssertRaises(document, ("URL", "https://example.org/d.pdf"), ("IsSynchronized", true), ("HasError", true),
                ("Progress", 0.5), ("Comments", "ok"), ("EntrySource", "App"), ("DatePerformed", DateTime.Today), ("CreationDateTime", DateTime.Today));
            var label = new Label { BindingContext = document };
            // DocumentName is bound to the Label text, so setting it must raise PropertyChanged
            // for the label to update.
            label.SetBinding(Label.TextProperty, "DocumentName");

            document.DocumentName = "Lab report";
            document.RythemItem = new Rythem("72", "Normal", DateTime.Today, DateTime.Today.AddMinutes(1))
            {
                RythemItems = new List<RythemItem> { new RythemItem(0, 72) },
            };

            Assert.Equal("Lab report", label.Text);
            var json = JsonConvert.SerializeObject(document);
            Assert.Contains("\"DocumentName\":\"Lab report\"", json);
            // No "Rythem" text may appear anywhere, so RythemItem and its nested items are left
            // out of the JSON.
            Assert.DoesNotContain("Rythem", json);
        }

        [Fact]
        public void SignInAndPatientRecordsRaiseChangesUnderTheirOwnNames()
        {
            AssertRaises(new UserCredential(), ("UserName", "ann"), ("UserID", "7"), ("Password", "secret"), ("UserMode", UserMode.Nurse), ("SaveLogin", true));
            AssertRaises(new PatientTestCollection(), ("DateOfOnset", DateTime.Today), ("Statement", "Cough"), ("TestValue", "98.6"));
            AssertRaises(new View_PatientList_With_Visit(), ("PatientFullName", "Ann Lee"), ("PictureURL", "https://example.org/a.png"), ("IsSelected", true));
            // Index is the second constructor argument.
            Assert.Equal(2, new ProviderOption("Nurse", 2).Index);
        }

        enum Visit
        {
            [Description("Video visit")]
            Video,
            Office,
        }

        [Fact]
        public void EnumDescriptionGivesTheDescriptionElseTheName()
        {
            // A Description attribute wins over the member name. UserMode.Nurse is expected to
            // give "Nurse".
            Assert.Equal("Video visit", Visit.Video.GetDescription());
            Assert.Equal("Nurse", UserMode.Nurse.GetDescription());
            // A plain int is not an enum, so GetDescription throws ArgumentException.
            Assert.Throws<ArgumentException>(() => 5.GetDescription());
        }

        [Fact]
        public void ApiResponseIsSuccessfulUntilAnErrorMessageIsSet()
        {
            var response = new ApiResponse<string> { Response = "ok" };
            Assert.True(response.Successful);
            // Even an empty error message counts as set and makes Successful false.
            response.ErrorMessage = "";
            Assert.False(response.Successful);
        }
    }
}
