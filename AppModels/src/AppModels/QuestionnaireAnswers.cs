/*
 * Holds a triage questionnaire for data binding. Each TriageQuestionnaire carries its question
 * text, a list of TriageOption choices and the chosen Answer. Every notifying setter raises
 * PropertyChanged by name on each assignment, even when the value is unchanged, and choosing an
 * answer also recolors the question through AnswerColor.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using System.ComponentModel.DataAnnotations;

namespace AppModels
{
    [Preserve(AllMembers = true)]
    public class TriageOption : BindableObject
    {
        public TriageOption()
        {
            // Each new option gets a fresh Guid, so two options with the same Description and
            // Value still differ by OptionID.
            OptionID = Guid.NewGuid();
        }
        private string _Description;
        public string Description
        {
            get
            {
                return _Description;
            }

            set
            {
                _Description = value;
                OnPropertyChanged("Description");
            }
        }

        private int _Qid;
        public int Qid
        {
            get { return _Qid; }
            set
            {
                _Qid = value;
                OnPropertyChanged("Qid");
            }
        }
        public Guid OptionID { get; set; }
        private int _Value;
        public int Value
        {
            get { return _Value; }
            set
            {
                _Value = value;
                OnPropertyChanged("Value");
            }
        }
    }

    [Preserve(AllMembers = true)]
    public class TriageQuestionnaire : BindableObject
    {
        public TriageQuestionnaire()
        {
            // ID is likewise random for each instance; AnswerColor starts light gray both here and
            // in its field initializer.
            ID =Guid.NewGuid();
            AnswerColor = Color.LightGray;
        }
        public Guid ID { get; set; }
        public string QID { get; set; }
        private TriageOption _Answer;
        /// <summary>
        /// [Required] is checked only when a DataAnnotations validator runs; the setter itself
        /// accepts null.
        /// </summary>
        [Required]
        public TriageOption Answer {
            get {
                return _Answer;
            }
            set {
                _Answer = value;
                // Only a non-null answer switches the color to green. Setting null leaves the
                // previous color, so a cleared answer still shows green. AnswerColor's change is
                // raised before Answer's.
                if (value!=null)
                {
                    AnswerColor = Color.FromHex("#8ac53e");
                }
                OnPropertyChanged("Answer");
            }
        }
        public Color AnswerColor
        {
            get { return _AnswerColor; }
            set {
                _AnswerColor = value;
                OnPropertyChanged("AnswerColor");
            }
        }

        private Color _AnswerColor = Color.LightGray;
        /// <summary>
        /// Starts as an empty list. Adding to it raises nothing; only replacing the whole list
        /// does.
        /// </summary>
        private List<TriageOption> _QuestionOptions = new List<TriageOption>();
        public List<TriageOption> QuestionOptions
        {
            get { return _QuestionOptions; }
            set
            {
                _QuestionOptions = value;
                OnPropertyChanged("QuestionOptions");
            }
        }
        private List<string> _QuestionOptionList = new List<string>();
        public List<string> QuestionOptionList
        {
            get { return _QuestionOptionList; }
            set
            {
                _QuestionOptionList = value;
                OnPropertyChanged("QuestionOptionList");
            }
        }
        private string _Question;

        public string Question
        {
            get
            {
                return _Question;
            }

            set
            {
                _Question = value;
                OnPropertyChanged("Question");
            }
        }
    }
}
