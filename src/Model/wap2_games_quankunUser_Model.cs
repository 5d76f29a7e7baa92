/*
 * Holds one user record as a mutable set of values: nine long fields and two string fields, each
 * exposed through a get/set property that reads or writes its private backing field with no
 * checks. Nothing here computes or links one value to another, so whatever a caller sets is
 * returned unchanged.
 */
namespace BralaRia.ClassManager.Model
{
    using System;

    /// <summary>
    /// Field-based serializers write the private fields by name, so renaming or removing a backing
    /// field changes the serialized shape that previously stored data has to match.
    /// </summary>
    [Serializable]
    public class wap2_games_quankunUser_Model
    {
        private long _id;
        private long _siteid;
        private long _userid;
        private string _nickname;
        /// <summary>
        /// Sits where the apple model has appleID, and there is no counterpart to that model's
        /// myMultiple; the other members match it in name and type, so code copying values between
        /// the two models cannot carry those fields.
        /// </summary>
        private long _periodid;
        private long _types;
        private string _typesname;
        private long _mymoney;
        private long _getmoney;
        private long _state;
        private long _hangbiaoshi;

        /// <summary>
        /// Creates an instance with every long at zero and both strings null; callers then set
        /// properties one at a time.
        /// </summary>
        public wap2_games_quankunUser_Model()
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
        /// Accepts null, empty or any length of text, with no trimming or validation, so any check
        /// has to happen in the caller.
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

        public long periodID
        {
            get
            {
                return this._periodid;
            }
            set
            {
                this._periodid = value;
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
        /// Setting myMoney never changes getMoney or the reverse; any relationship between the two
        /// amounts is kept by the code that fills the model.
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
        /// Any long is stored unchanged here and in types, because the class defines no allowed set
        /// of values for either.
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
