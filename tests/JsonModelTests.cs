/*
 * Checks that the data models read and write JSON with the keys and value types that the services
 * and screens use, with one xUnit fact for each group of models. Most facts deserialize literal
 * JSON with Json.NET and assert on the typed members. They show which id strings become longs,
 * which keys land in which members and which nulls are kept. Several facts use
 * Json.AssertRoundTrip, which also requires each given key to survive serialization. One fact runs
 * data-annotation validation instead of JSON.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using AppModels.ProviderSearchResult;
using LUMISOFT.MyWellnessPortal;
using LUMISOFT.MyWellnessPortal.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Prisalin.WellnessPortal.MyModels;
using Prisalin.WellnessPortal.MyModels.Rpm;
using Xunit;

namespace AppModels.Tests
{
    public class JsonModelTests
    {
        /// <summary>
        /// The fact below expects Number, given as a string of ten digits, to be held as a long,
        /// and the dates with a Z suffix to become values at zero offset.
        /// </summary>
        const string NpiRecord = """
            {"Basic":{"FirstName":"Ann","LastName":"Lee","Credential":"MD","SoleProprietor":true,"Gender":"F"},
             "Number":"1234567893",
             "Taxonomies":[{"Code":"207Q00000X","Description":"Family Medicine","Primary":true,"State":"NY","License":"L1"}],
             "Addresses":[{"AddressPurpose":"LOCATION","Address1":"1 Main St","City":"Albany","State":"NY","PostalCode":"12207","TelephoneNumber":"518-555-0100"}],
             "CreatedDate":"2020-01-02T00:00:00Z","LastUpdatedDate":"2021-03-04T00:00:00Z"}
            """;

        [Fact]
        public void NpiRecordReadsNumberFromStringAndWritesItBackAsString()
        {
            var record = JsonConvert.DeserializeObject<NPIVerifier>(NpiRecord);

            // The quoted digits must arrive as the long 1234567893, so the string is turned into a
            // number on read.
            Assert.Equal(1234567893L, record.Number);
            Assert.Equal("Ann", record.Basic.FirstName);
            Assert.True(record.Taxonomies.Single().Primary);
            Assert.Equal("12207", record.Addresses.Single().PostalCode);
            // LastUpdatedDate is given with a Z suffix and must equal a DateTimeOffset at zero
            // offset, so the offset is not lost on read.
            Assert.Equal(new DateTimeOffset(2021, 3, 4, 0, 0, 0, TimeSpan.Zero), record.LastUpdatedDate);
            // ToJson writes the record back, and its Number, read as a string, must give the same
            // ten digits as the input.
            Assert.Equal("1234567893", (string)JObject.Parse(record.ToJson())["Number"]);
        }

        [Fact]
        public void NpiNumberThatIsNotANumberFailsTheRead()
        {
            // A Number with a letter in it cannot become a long, so the read must throw. ThrowsAny
            // accepts any JsonException subtype, such as a reader or serialization error.
            Assert.ThrowsAny<JsonException>(() => JsonConvert.DeserializeObject<NPIVerifier>("""{"Number":"12a"}"""));
        }

        [Fact]
        public void ProviderSearchResultReadsIdStringsAsLongs()
        {
            // With MetadataPropertyHandling.Ignore, Json.NET does not treat "$id" as reference
            // metadata. The key then reaches the models as an ordinary key and can fill Id.
            var settings = new JsonSerializerSettings { MetadataPropertyHandling = MetadataPropertyHandling.Ignore };
            var result = JsonConvert.DeserializeObject<ProviderSearchResult.ProviderSearchResult>("""
                {"$id":"1","Filters":[{"$id":"2","Name":"Cardiology","Count":4,"Type":1}],
                 "Doctors":[{"Name":"Dr Lee"}],"slotsDetails":{"free":3},"selectedID":7}
                """, settings);

            // The string "1" under "$id" becomes the long 1, and the nested "$id" of "2" becomes
            // filter Id 2 below.
            Assert.Equal(1L, result.Id);
            var filter = Assert.Single(result.Filters);
            Assert.Equal((2L, "Cardiology", 4L, 1L), (filter.Id, filter.Name, filter.Count, filter.Type));
            // Doctors and SlotsDetails are kept as raw JSON, so the test casts them to JArray and
            // JObject to read inside them.
            Assert.Equal("Dr Lee", (string)((JArray)result.Doctors)[0]["Name"]);
            Assert.Equal(3, (int)((JObject)result.SlotsDetails)["free"]);
            // The key "selectedID" must fill SelectedId with the long 7.
            Assert.Equal(7L, result.SelectedId);
        }

        [Fact]
        public void PlacesSearchResponseReadsResults()
        {
            // One places response is read into two model types, NearestLocationPoint and
            // PharmacyLocation, which take the same keys under different member names.
            const string response = """
                {"status":"OK","results":[{"name":"Main St Pharmacy","icon":"https://example.org/i.png","formatted_address":"1 Main St","rating":4.5,
                  "geometry":{"location":{"lat":42.65,"lng":-73.75}},"photos":[{"photo_reference":"p1","width":400}],
                  "opening_hours":{"open_now":true}}]}
                """;

            // The "results" array fills Result, and Assert.Single also asserts that exactly one
            // place was read.
            var place = Assert.Single(JsonConvert.DeserializeObject<NearestLocationPoint>(response).Result);
            Assert.Equal(("Main St Pharmacy", "1 Main St", 4.5), (place.Name, place.FormattedAddress, place.Rating));
            Assert.Equal(-73.75, place.Geometry.Location.Lng);
            Assert.Equal("p1", place.Photos.Single().PhotoReference);
            Assert.True(place.OpeningHours.OpenNow);

            // PharmacyLocation exposes the same data through lowercase members such as results,
            // geometry and opening_hours.
            var pharmacy = Assert.Single(JsonConvert.DeserializeObject<PharmacyLocation>(response).results);
            Assert.Equal(("Main St Pharmacy", 4.5, 42.65), (pharmacy.Name, pharmacy.Rating, pharmacy.geometry.Location.Lat));
            Assert.True(pharmacy.opening_hours.OpenNow);
        }

        [Fact]
        public void PlaceDetailsResponseReadsTheOnePlace()
        {
            // A details response has one "result" object instead of a "results" array, and the
            // fact expects that object in NearPlace.
            var details = JsonConvert.DeserializeObject<NearestLocationPoint>("""
                {"status":"OK","result":{"name":"Main St Pharmacy","formatted_phone_number":"(518) 555-0100",
                  "website":"https://example.org","opening_hours":{"open_now":false}}}
                """);

            Assert.Equal(("Main St Pharmacy", "(518) 555-0100", "https://example.org"), (details.NearPlace.Name, details.NearPlace.FormattedPhoneNumber, details.NearPlace.Website));
            // Here open_now is false, so together with the list fact both values of OpenNow are
            // checked.
            Assert.False(details.NearPlace.OpeningHours.OpenNow);
        }

        [Fact]
        public void RpmSchedulesReadAndWriteUnderTheirKeys()
        {
            // Two schedules with times as "HH:mm:ss" strings and every id as a JSON number, while
            // duration and frequency are free text.
            const string json = """
                [{"patientID":5,"trackerName":"Blood Pressure","time":"08:30:00","frequencyID":1,"durationID":2,"duration":"30 days","frequency":"Daily","trackerID":3,"typeID":4},
                 {"patientID":5,"trackerName":"Glucose","time":"20:00:00","frequencyID":2,"durationID":1,"duration":"7 days","frequency":"Weekly","trackerID":6,"typeID":7}]
                """;

            // Welcome.FromJson reads the whole top-level array into an array of schedules.
            var schedules = Welcome.FromJson(json);

            Assert.Equal(2, schedules.Length);
            // The time "08:30:00" must become a TimeSpan of 8 hours 30 minutes, and each id must
            // become a long.
            Assert.Equal((5L, "Blood Pressure", new TimeSpan(8, 30, 0), 1L, 2L, 3L, 4L),
                (schedules[0].PatientId, schedules[0].TrackerName, schedules[0].Time, schedules[0].FrequencyId, schedules[0].DurationId, schedules[0].TrackerId, schedules[0].TypeId));
            Assert.Equal(("Weekly", "7 days"), (schedules[1].Frequency, schedules[1].Duration));
            // The written array must deep-equal the input. That needs the same keys and value
            // types, with each time written back as a "HH:mm:ss" string, but key order inside
            // objects does not matter to DeepEquals.
            Assert.True(JToken.DeepEquals(JArray.Parse(json), JArray.Parse(schedules.ToJson())));
        }

        [Fact]
        public void PredictiveListsReadTextRegionsAndPregnancies()
        {
            // Each list sits two or three objects deep, and every id and name in it is a JSON
            // string.
            var root = JsonConvert.DeserializeObject<PredictiveRootObject>("""
                {"predictive":{"updated_date":"2026-01-02","predictive_text":["fever","flu"]},
                 "regions":{"travel_history":{"region":[{"region_id":"1","region_name":"Africa"},{"region_id":"2","region_name":"Asia"}]}},
                 "pregnencies":{"pregnancies":{"pregnancy":[{"pregnancy_id":"1","pregnancy_name":"Yes"},{"pregnancy_id":"2","pregnancy_name":"No"}]}}}
                """);

            Assert.Equal(new[] { "fever", "flu" }, root.predictive.predictive_text);
            Assert.Equal(new[] { "Africa", "Asia" }, root.regions.travel_history.region.Select(r => r.region_name));
            Assert.Equal(new[] { "Yes", "No" }, root.pregnencies.pregnancies.pregnancy.Select(p => p.pregnancy_name));
            // total_results_returned stays the string "12", so QueryResultDetails keeps it as text
            // rather than a number.
            var query = JsonConvert.DeserializeObject<QueryResultDetails>("""{"age_group":"adult","region":"Asia","query_entered":"flu","total_results_returned":"12"}""");
            Assert.Equal(("adult", "flu", "12"), (query.age_group, query.query_entered, query.total_results_returned));
        }

        [Fact]
        public void ProviderProfileReadsItsListsProfileJsonAndPractices()
        {
            // ProfileJSON holds JSON text inside a string, including the "$$hashKey" keys. The
            // profile is parsed and written again to produce that text.
            var profileJson = JsonConvert.SerializeObject(JObject.Parse("""
                {"ProfessionalStatement":"Hi",
                 "Education":[{"institutionName":"State U","yearGraduated":2005,"degree":"MD"},{"institutionName":"City College","yearGraduated":null,"degree":null}],
                 "BoardCertification":[{"institutionName":"ABIM","$$hashKey":"b1"}],
                 "HospitalsAffiliations":[{"hospitalName":"General","$$hashKey":"h1"}]}
                """));
            // The provider JSON is built from an anonymous object, so its keys are the anonymous
            // property names, such as Provider_CIs and ProfileJSON.
            var provider = JsonConvert.DeserializeObject<Provider>(JsonConvert.SerializeObject(new
            {
                ProviderId = 5,
                ProviderSpecialities = new[] { new { Speciality = new { SpecialityName = "Cardiology" } } },
                ProviderLanguages = new[] { new { Language = new { LanguageName = "English" } } },
                Provider_CIs = new[] { new { ClinicalInterest = new { ClinicalInterest = "Diabetes" } } },
                ProviderDepartments = new[] { new { Department = "Heart" } },
                ProviderProfile = new { ProfileJSON = profileJson },
            }));

            Assert.Equal("Cardiology", provider.ProviderSpecialities.Single().Speciality.SpecialityName);
            Assert.Equal("English", provider.ProviderLanguages.Single().Language.LanguageName);
            Assert.Equal("Diabetes", provider.Provider_CIs.Single().ClinicalInterest.ClinicalInterest);
            Assert.Equal("Heart", provider.ProviderDepartments.Single().Department);

            // The profile string is deserialized a second time, into ProviderEducationDetail.
            var detail = JsonConvert.DeserializeObject<ProviderEducationDetail>(provider.ProviderProfile.ProfileJSON);
            // yearGraduated 2005 must read as a long, and institutionName and degree map to their
            // capitalized members.
            Assert.Equal(("State U", 2005L, "MD"), (detail.Education[0].InstitutionName, detail.Education[0].YearGraduated, detail.Education[0].Degree));
            // A null yearGraduated must stay null, so YearGraduated has to accept null.
            Assert.Equal(("City College", null), (detail.Education[1].InstitutionName, detail.Education[1].YearGraduated));
            // The "$$hashKey" key fills HashKey in both the board certifications and the hospital
            // affiliations.
            Assert.Equal("b1", detail.BoardCertification.Single().HashKey);
            Assert.Equal(("General", "h1"), (detail.HospitalsAffiliations.Single().HospitalName, detail.HospitalsAffiliations.Single().HashKey));

            // Practices nest Provider, Practice, PracticeType and PracticeLocations. IsVirtual is
            // null, and the read must still succeed.
            var details = JsonConvert.DeserializeObject<ProviderCompleteDetails>("""
                {"Provider":{"ProviderId":5},"ProviderWrtPractices":[{"ProviderID":5,"Practice":{"PracticeID":9,
                  "PracticeType":{"PracticeTypeName":"Clinic","IsVirtual":null},
                  "PracticeLocations":[{"PracticeLocationID":3,"PracticeID":9,"City":"Albany"}]}}]}
                """);
            var practice = details.ProviderWrtPractices.Single().Practice;
            Assert.Equal("Clinic", practice.PracticeType.PracticeTypeName);
            var location = practice.PracticeLocations.Single();
            // Ids given as JSON numbers read as longs: location 3 belongs to practice 9.
            Assert.Equal((3L, 9L, "Albany"), (location.PracticeLocationID, location.PracticeID, location.City));
        }

        [Fact]
        public void SmsMessageWritesAndReadsItsParties()
        {
            // To reuses the From type for each recipient, so one message can go to several
            // numbers.
            var message = new SMSMaker
            {
                Text = "Your visit starts soon",
                From = new From { PhoneNumber = "+15550100" },
                To = new[] { new From { PhoneNumber = "+15550101" }, new From { PhoneNumber = "+15550102" } },
            };

            var json = JsonConvert.SerializeObject(message);

            // The exact string fixes the key names, their camel case and their order (text, from,
            // to). It also requires that no other member is written.
            Assert.Equal("""{"text":"Your visit starts soon","from":{"phoneNumber":"+15550100"},"to":[{"phoneNumber":"+15550101"},{"phoneNumber":"+15550102"}]}""", json);
            var read = JsonConvert.DeserializeObject<SMSMaker>(json);
            // Reading the text back must give the sender and the second of the two recipients.
            Assert.Equal(("+15550100", "+15550102"), (read.From.PhoneNumber, read.To[1].PhoneNumber));
        }

        [Fact]
        public void ConsultCallAndWaitingRoomRecordsKeepTheirKeys()
        {
            // The round trip of WaitingRoomTime requires "AppID":null to be written back as an
            // explicit null, because AssertHolds fails on a missing key. The GUID string in
            // RequestID must also come back unchanged.
            var waiting = (WaitingRoomTime)Json.AssertRoundTrip(typeof(WaitingRoomTime), """
                {"NotificationDetail":{},"WaitingMinutes":12,"id":3,
                 "ScheduleAppointmentRequest":{"RequestID":"0f8fad5b-d9cb-469f-a165-70867728950e","PatientID":5,"AppID":null,"PracticeLocationID":2,"AcceptDateTime":"2026-01-02T03:04:05"}}
                """);
            Assert.Equal(2L, waiting.ScheduleAppointmentRequest.PracticeLocationID);
            // VoipCall reads all-lowercase keys such as "meetingid" into MeetingID and must write
            // them back under the same lowercase keys.
            var call = (VoipCall)Json.AssertRoundTrip(typeof(VoipCall), """
                {"patientid":5,"meetingid":"m-1","notificationid":"0f8fad5b-d9cb-469f-a165-70867728950e","doctorname":"Dr Lee"}
                """);
            Assert.Equal(("m-1", "Dr Lee"), (call.MeetingID, call.DoctorName));
            // The "id" string must parse into the Guid Id.
            var token = (RegisteredToken)Json.AssertRoundTrip(typeof(RegisteredToken), """{"success":true,"id":"0f8fad5b-d9cb-469f-a165-70867728950e"}""");
            Assert.Equal(Guid.Parse("0f8fad5b-d9cb-469f-a165-70867728950e"), token.Id);
            Json.AssertRoundTrip(typeof(VirtualConsultTrail), """{"RequestID":"r1","RequestBy":4,"Status":"Accepted","AppointmentID":null,"RequestDate":"2026-01-02T03:04:05"}""");
            Json.AssertRoundTrip(typeof(View_ChatMember), """{"ChatRoomID":8,"ExternalID":null,"DisplayName":"Ann","AppID":2}""");
            // ScheduleAppointment nests inside the slot, and its StartTime "09:00" must come back
            // as the same string.
            Json.AssertRoundTrip(typeof(AppointmentReserveSlot), """{"AppointmentReserveSlotID":1,"AppointmentID":6,"ScheduleAppointment":{"AppointmentID":6,"StartTime":"09:00"}}""");
        }

        [Fact]
        public void VoipCallValidationFailsOnEmptyMeetingAndDoctor()
        {
            // NotificationID and PatientID are set, so only the two empty strings should fail.
            var call = new VoipCall { PatientID = 5, MeetingID = "", DoctorName = "", NotificationID = Guid.NewGuid() };
            var results = new List<ValidationResult>();

            // With validateAllProperties set to true, every validation attribute runs, not only
            // Required, and the result list collects the members that failed.
            Assert.False(Validator.TryValidateObject(call, new ValidationContext(call), results, true));
            // Names are sorted before comparing, so the order in which the validator reports them
            // does not matter.
            Assert.Equal(new[] { "DoctorName", "MeetingID" }, results.SelectMany(r => r.MemberNames).OrderBy(n => n));
        }

        [Fact]
        public void PlainRecordsKeepTheirKeys()
        {
            Json.AssertRoundTrip(typeof(DataExtension), """{"FileExtension":".pdf","thumbExtension":".png","filesize":"12 KB","message":"ok"}""");
            // Fasting null must come back as null and TotalVolume 2.5 as the same number. A string
            // written there would fail DeepEquals.
            Json.AssertRoundTrip(typeof(LabOrderMain), """{"LabOrderMainID":1,"Fasting":null,"SpecimenCollected":true,"TotalVolume":2.5,"CollectedDate":"2026-01-02T00:00:00"}""");
            Json.AssertRoundTrip(typeof(DiagnosticCodeTranslation), """{"TranslationID":1,"ICDCode":"E11","LanguageCode":"es","Translation":"Diabetes"}""");
            Json.AssertRoundTrip(typeof(LanguageList), """{"LanguageName":"Spanish","LanguageCode":"es"}""");
            Json.AssertRoundTrip(typeof(CountryList), """{"CountryName":"Peru"}""");
            Json.AssertRoundTrip(typeof(YoutubeEducationalChannels), """{"ChannelID":"c1","Name":"Heart Health"}""");
            // With "{}" nothing is compared, so the check only needs XmppExtension to read and
            // write as a JSON object.
            Json.AssertRoundTrip(typeof(XmppExtension), "{}");
            Json.AssertRoundTrip(typeof(PaymentsType), """{"PaymentType":"Card","PaymentFrom":"Visa","ItemStatus":"Paid"}""");
            Json.AssertRoundTrip(typeof(ProviderInfo), """{"ProviderID":5,"PracticeID":9,"ProviderFullName":"Ann Lee","GenderCode":"F"}""");
            Json.AssertRoundTrip(typeof(MessageProvider), """{"ProviderID":5,"ZipCode":"12207","LastUpdateDate":"2026-01-02T03:04:05"}""");
            Json.AssertRoundTrip(typeof(SymptomList), """{"ID":3,"Symtons":"Cough"}""");
            Json.AssertRoundTrip(typeof(ResourceType), """{"ResourceTypeID":2,"Name":"Video"}""");
            Json.AssertRoundTrip(typeof(AvailableValue), """{"Label":"Yes","Value":1}""");
            // CallType is an enum rather than an object, so it skips AssertRoundTrip. Whatever
            // form Missed is written in must read back as Missed.
            Assert.Equal(CallType.Missed, JsonConvert.DeserializeObject<CallType>(JsonConvert.SerializeObject(CallType.Missed)));
        }
    }
}
