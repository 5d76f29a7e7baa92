/*
 * Holds one user record as a mutable set of values: ten long fields and two string fields, each
 * exposed through a get/set property that reads or writes its private backing field with no
 * checks. Nothing here computes or links one value to another, so whatever a caller sets is
 * returned unchanged.
 */
namespace BralaRia.ClassManager.Model
{
    using System;

    /// <summary>
    /// Marks the type for the runtime's field-based serializers, which write the private fields by
    /// name, so renaming or removing a backing field changes the serialized shape that previously
    /// stored data has to match.
    /// </summary>
    [Serializable]
    public class wap2_games_appleUser_Model
    {
        /// <summary>
        /// Until set, the long fields hold zero and the two strings hold null, so a fresh instance
        /// reads as all zeros with null text.
        /// </summary>
        private long _id;
        private long _siteid;
        private long _userid;
        private string _nickname;
        private long _appleid;
        private long _types;
        private string _typesname;
        private long _mymultiple;
        private long _mymoney;
        private long _getmoney;
        private long _state;
        private long _hangbiaoshi;

        /// <summary>
        /// The empty public constructor lets callers create an instance and then fill it property
        /// by property; it sets nothing beyond the defaults.
        /// </summary>
        public wap2_games_appleUser_Model()
        {
        }

        public long id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        public long siteid
        {
            get
            {
                return this._siteid;
            }
            set
            {
                this._siteid = value;
            }
        }

        public long userid
        {
            get
            {
                return this._userid;
            }
            set
            {
                this._userid = value;
            }
        }

        /// <summary>
        /// Accepts null, empty or any length of text with no trimming or validation, so any check
        /// on the nickname has to happen in the caller.
        /// </summary>
        public string nickname
        {
            get
            {
                return this._nickname;
            }
            set
            {
                this._nickname = value;
            }
        }

        public long appleID
        {
            get
            {
                return this._appleid;
            }
            set
            {
                this._appleid = value;
            }
        }

        public long types
        {
            get
            {
                return this._types;
            }
            set
            {
                this._types = value;
            }
        }

        public string typesName
        {
            get
            {
                return this._typesname;
            }
            set
            {
                this._typesname = value;
            }
        }

        /// <summary>
        /// The setter stores any long unchanged, including zero or negative values.
        /// </summary>
        public long myMultiple
        {
            get
            {
                return this._mymultiple;
            }
            set
            {
                this._mymultiple = value;
            }
        }

        /// <summary>
        /// myMoney and getMoney are independent fields: setting one never updates the other or any
        /// total, so any derived amount is left to the code that fills the model.
        /// </summary>
        public long myMoney
        {
            get
            {
                return this._mymoney;
            }
            set
            {
                this._mymoney = value;
            }
        }

        public long getMoney
        {
            get
            {
                return this._getmoney;
            }
            set
            {
                this._getmoney = value;
            }
        }

        /// <summary>
        /// Any long is accepted here and in types, because the class defines no allowed set of
        /// values for either.
        /// </summary>
        public long state
        {
            get
            {
                return this._state;
            }
            set
            {
                this._state = value;
            }
        }

        public long HangBiaoShi
        {
            get
            {
                return this._hangbiaoshi;
            }
            set
            {
                this._hangbiaoshi = value;
            }
        }
    }
}
