/*
 * Reads the Customer key from the settings and says which of two customers it names, which picks
 * the product name shown.
 */
using System;
using System.Configuration;

namespace ALSG_IF
{
    // the customer this program is built for: key "Customer" of the program's settings file (App.config)
    public static class CustomerInfo
    {
        private const string mCustomerAlsg = "ALSG";
        private const string mCustomerObveza = "Obveza";

        private static string GetCustomer()
        {
            string lCustomer = ConfigurationManager.AppSettings["Customer"];
            // A missing key counts as ALSG, while any unknown value matches neither check, and
            // GetProductName then still returns the ALS-G name.
            return lCustomer ?? mCustomerAlsg;
        }

        public static bool IsCustomerAlsg()
        {
            // The comparison ignores case, so "alsg" also matches.
            return String.Compare(GetCustomer(), mCustomerAlsg, true) == 0;
        }

        public static bool IsCustomerObveza()
        {
            return String.Compare(GetCustomer(), mCustomerObveza, true) == 0;
        }

        public static string GetProductName()
        {
            if (IsCustomerObveza())
            {
                return "Obveza A0325 Control";
            }
            return "ALS-G Control";
        }
    }
}
