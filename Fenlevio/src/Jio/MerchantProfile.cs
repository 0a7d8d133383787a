/*
 * Holds one set of merchant profile details as text, but every property reads and writes a static
 * field, so all instances share a single copy of the data. Setting a property through any
 * MerchantProfile object changes what every other instance returns. Until something assigns a
 * property, its getter returns null.
 */
using System;

namespace Fenlevio.Jio
{
    /// <summary>
    /// Every property here is an instance property over a static backing field. Creating a new
    /// MerchantProfile does not give a blank profile; it shows whatever values were last assigned
    /// through any instance.
    /// </summary>
    class MerchantProfile
    {
        /// <summary>
        /// Static backing fields each hold one value per AppDomain. They start as null and are only
        /// changed by the matching property setter.
        /// </summary>
        private static String merName;
        private static String superMerchantId;
        private static String businessType;
        private static String category;
        private static String categoryName;
        private static String businessName;
        private static String contact;
        private static String phone;
        private static String phoneNumber;
        private static String tipPermission;
        private static String tipPercent;
        private static String terminalUserName;
        private static String nickName;
        private static String issueRefund;
        private static String merchantAddress;
        private static String merchantCity;
        private static String merchantState;
        private static String merchantPincode;
        private static String merchantCategory;
        /// <summary>
        /// Each property follows the same pattern: the getter and setter touch only the static
        /// field of the same name without the underscore. No validation, trimming or conversion is
        /// done, so null and empty strings are stored as given.
        /// </summary>
        public String _merName
        {
            get { return merName; }
            set { merName = value; }
        }
        public String _superMerchantId
        {
            get { return superMerchantId; }
            set { superMerchantId = value; }
        }
        public String _businessType
        {
            get { return businessType; }
            set { businessType = value; }
        }
        public String _category
        {
            get { return category; }
            set { category = value; }
        }
        public String _categoryName
        {
            get { return categoryName; }
            set { categoryName = value; }
        }
        public String _businessName
        {
            get { return businessName; }
            set { businessName = value; }
        }
        public String _contact
        {
            get { return contact; }
            set { contact = value; }
        }
        /// <summary>
        /// _phone and _phoneNumber are backed by separate fields. Assigning one does not change the
        /// other.
        /// </summary>
        public String _phone
        {
            get { return phone; }
            set { phone = value; }
        }
        public String _phoneNumber
        {
            get { return phoneNumber; }
            set { phoneNumber = value; }
        }
        public String _tipPermission
        {
            get { return tipPermission; }
            set { tipPermission = value; }
        }
        /// <summary>
        /// The tip percentage is stored as a string, not a number. Any parsing into a numeric value
        /// happens wherever it is read.
        /// </summary>
        public String _tipPercent
        {
            get { return tipPercent; }
            set { tipPercent = value; }
        }
        public String _terminalUserName
        {
            get { return terminalUserName; }
            set { terminalUserName = value; }
        }
        public String _nickName
        {
            get { return nickName; }
            set { nickName = value; }
        }
        public String _issueRefund
        {
            get { return issueRefund; }
            set { issueRefund = value; }
        }
        public String _merchantAddress
        {
            get { return merchantAddress; }
            set { merchantAddress = value; }
        }
        public String _merchantCity
        {
            get { return merchantCity; }
            set { merchantCity = value; }
        }
        public String _merchantState
        {
            get { return merchantState; }
            set { merchantState = value; }
        }
        /// <summary>
        /// The pincode is kept as a string, so any leading zeros are preserved exactly as assigned.
        /// </summary>
        public String _merchantPincode
        {
            get { return merchantPincode; }
            set { merchantPincode = value; }
        }
        public String _merchantCategory
        {
            get { return merchantCategory; }
            set { merchantCategory = value; }
        }


    }
}
