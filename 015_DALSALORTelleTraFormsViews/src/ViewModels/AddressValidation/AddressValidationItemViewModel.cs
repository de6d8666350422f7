/*
 * Models the three kinds of row on an address-validation list as nested case classes: a suggested
 * address, the address as entered, and an edit action. The Match methods dispatch on the runtime
 * case. AddressValidationItemViewModel wraps one case, which it gets only through its three static
 * factories, and builds its display text by matching on that case. For the entered-address case
 * the text depends on IsAdressline1Required, so the caller sets that flag before reading Text.
 */
using System;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.AddressValidation
{
    /// <summary>
    /// Closed set of row cases; the only subclasses used by the factories below are the three
    /// nested ones, and each caller branches on them through Match rather than by casting.
    /// </summary>
    public abstract class AddressValidationItem
    {
        public class NewAddressCase : AddressValidationItem
        {
            public NewAddressCase(MCEProfileAddressType address)
            {
                Address = address;
            }

            public MCEProfileAddressType Address { get; private set; }
        }

        public class CurrentAddressCase : AddressValidationItem
        {
            public CurrentAddressCase(MCEProfileAddressType address)
            {
                Address = address;
            }

            public MCEProfileAddressType Address { get; private set; }
        }

        public class EditAddressCase : AddressValidationItem
        {
        }

        /// <summary>
        /// Tests the cases in the order new, current, edit and runs only the delegate for the first
        /// type that matches, returning its result; the other two delegates are never invoked.
        /// </summary>
        public T Match<T>(Func<NewAddressCase, T> f1, Func<CurrentAddressCase, T> f2, Func<EditAddressCase, T> f3) {
            if(this is NewAddressCase) {
                return f1((NewAddressCase)this);
            }
            if(this is CurrentAddressCase) {
                return f2((CurrentAddressCase)this);
            }
            if(this is EditAddressCase) {
                return f3((EditAddressCase)this);
            }
            // Reached only for a subclass other than the three nested cases.
            throw new Exception("Cases were not matched.");
        }

        /// <summary>
        /// Same dispatch as the generic overload, for side effects; each branch returns right after
        /// its delegate so only one runs.
        /// </summary>
        public void Match(Action<NewAddressCase> f1, Action<CurrentAddressCase> f2, Action<EditAddressCase> f3)
        {
            if (this is NewAddressCase)
            {
                f1((NewAddressCase)this);
                return;
            }
            if (this is CurrentAddressCase)
            {
                f2((CurrentAddressCase)this);
                return;
            }
            if (this is EditAddressCase)
            {
                f3((EditAddressCase)this);
                return;
            }
            throw new Exception("Cases were not matched.");
        }
    }

    public class AddressValidationItemViewModel
    {
        /// <summary>
        /// Public field rather than a property, so setting it raises no change notification; Text
        /// reads it on every call, so it must be set before the text is first read.
        /// </summary>
        public bool IsAdressline1Required;
        #region Private Constructor
        /// <summary>
        /// Private so instances come only from the factories, each of which supplies a non-null
        /// case.
        /// </summary>
        private AddressValidationItemViewModel(AddressValidationItem addressValidationItem)
        {
            AddressValidation = addressValidationItem;
        }

        #endregion

        #region Public Properties

        public AddressValidationItem AddressValidation { get; private set; }
        public string Text
        {
            get
            {
                // Suggestion rows show only city, state and postal code, upper-cased, with no null
                // checks; for example "Springfield", "il", "62701" becomes "SPRINGFIELD, IL
                // 62701".
                return AddressValidation.Match(
                    newAddress => string.Format("{0}, {1} {2}", newAddress.Address.City.ToUpperInvariant(), newAddress.Address.StateProvince.ToUpperInvariant(), newAddress.Address.PostalCode.ToUpperInvariant()),
                    currentAddress => {

                        if (!IsAdressline1Required)
                        {
                            if (!string.IsNullOrWhiteSpace(currentAddress?.Address?.City))
                            {
                                if (!string.IsNullOrWhiteSpace(currentAddress?.Address?.StateProvince))
                                {
                                    if (!string.IsNullOrWhiteSpace(currentAddress?.Address?.PostalCode))
                                    {
                                        return string.Format(" {0} \n {1}, {2} {3}", AppStringResources.keepAddressAsEntered, currentAddress.Address.City.ToUpperInvariant(), currentAddress.Address.StateProvince.ToUpperInvariant(), currentAddress.Address.PostalCode.ToUpperInvariant());
                                    }
                                }
                            }
                        }

                        if (!string.IsNullOrEmpty(currentAddress?.Address?.AddressLine1))
                        {
                            if (!string.IsNullOrWhiteSpace(currentAddress?.Address?.City))
                            {
                                if (!string.IsNullOrWhiteSpace(currentAddress?.Address?.StateProvince))
                                {
                                    if (!string.IsNullOrWhiteSpace(currentAddress?.Address?.PostalCode))
                                    {
                                        return string.Format(" {0} \n {1} \n {2}, {3} {4}", AppStringResources.keepAddressAsEntered, currentAddress.Address.AddressLine1.ToUpperInvariant(), currentAddress.Address.City.ToUpperInvariant(), currentAddress.Address.StateProvince.ToUpperInvariant(), currentAddress.Address.PostalCode.ToUpperInvariant());
                                    }
                                }
                            }
                        }
                        // Any missing field leaves just the keep-as-entered label with no address
                        // under it.
                        return AppStringResources.keepAddressAsEntered;
                    },
                    editAddress => AppStringResources.edit_text);
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Wraps a suggested address; the address is stored as given, so a null one only fails
        /// later when Text is read.
        /// </summary>
        public static AddressValidationItemViewModel CreateNewAddressItem(MCEProfileAddressType address) {
            return new AddressValidationItemViewModel(new AddressValidationItem.NewAddressCase(address));
        }

        /// <summary>
        /// Wraps the address as entered; callers set IsAdressline1Required on the result
        /// afterwards.
        /// </summary>
        public static AddressValidationItemViewModel CreateCurrentAddressItem(MCEProfileAddressType address) {
            return new AddressValidationItemViewModel(new AddressValidationItem.CurrentAddressCase(address));
        }

        /// <summary>
        /// The edit row carries no address and always shows the edit label.
        /// </summary>
        public static AddressValidationItemViewModel CreateEditAddressItem() {
            return new AddressValidationItemViewModel(new AddressValidationItem.EditAddressCase());
        }
        #endregion
    }
}
