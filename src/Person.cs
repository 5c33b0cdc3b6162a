/*
 * Plain data record for a person's three name parts, used as grid rows; it raises no change
 * notifications, so later property edits are not pushed to bound views.
 */
namespace WpfApplication2
{
    public class Person
    {
        #region Fields

        private string _firstName;

        private string _lastName;

        private string _secondName;

        #endregion

        #region Public Properties

        public string FirstName
        {
            get { return this._firstName; }
            set { this._firstName = value; }
        }

        public string LastName
        {
            get { return this._lastName; }
            set { this._lastName = value; }
        }

        public string SecondName
        {
            get { return this._secondName; }
            set { this._secondName = value; }
        }

        #endregion
    }
}
