/*
 * Nested enums inside EnumsMain name appointment, resource, order, note, transaction and display
 * choices, and each member is pinned to an explicit integer. Many sets step by 5, which leaves
 * gaps between members; a few start at 0 or step by 1. The class has no members besides these
 * enums, so code refers to them as EnumsMain.AppointmentStatus and so on.
 */
using System.Windows.Forms;

namespace jalrano
{
    public class EnumsMain
    {
        /// <summary>
        /// Like several enums here, no member is 0, so an unset field of this type holds 0, which
        /// matches no name.
        /// </summary>
        public enum AgeGroupTypes
        {
            Child = 5,
            Adult = 10,
            Senior = 15
        }

        public enum AppointmentTypes
        {
            Normal = 5,
            WaitingList = 10,
            Recurring = 15
        }

        public enum AppointmentStatus
        {
            /// <summary>
            /// Scheduled is 0, so it is the value an unset AppointmentStatus field holds.
            /// </summary>
            Scheduled = 0,
            Arrived = 5,
            InService = 10,
            ServiceComplete = 15,
            NoShow = 20
        }

        public enum CategoryTypes
        {
            Service = 5,
            Product = 10
        }

        public enum DefaultResourceEnum
        {
            Employees = 5,
            Beds = 10,
            Rooms = 15,
            EmployeesAndBeds = 20,
            EmployeesAndrooms = 25,
            BedsAndRooms = 30,
            EmployeesBedsAndRooms = 35
        }

        public enum GenderTypes
        {
            Male = 5,
            Female = 10
        }

        public enum ImageOwnerTypes
        {
            Customer = 5
        }

        public enum ItemTypes
        {
            /// <summary>
            /// All is 0 and so is also the default value of an unset ItemTypes.
            /// </summary>
            All = 0,
            Products = 5,
            Services = 10
        }

        public enum NoteTypes
        {
            Formulas = 5,
            GeneralNotes = 10,
            JobNotes = 15,
            TaskNotes = 20,
            DrivingHistory = 25,
            Employee = 30,
            EquipmentEngine = 35,
            EquipmentBody = 40,
            EquipmentFluids = 45,
            EquipmentInsurance = 50,
            EquipmentFinancial = 55,
            EquipmentMain = 60,
            TravelLog = 65,
            HandTools = 70,
            HandToolsLoanLog = 75,
            EquipmentWarranties = 80,
            Purchasing = 85
        }

        public enum OrderTypes
        {
            SalesTicket = 5,
            Invoice = 10,
            CounterSale = 15,
            WorkOrder = 20,
            PartialPayment = 25,
            PurchaseOrder = 30
        }

        public enum PurchaseOrderStatusTypes
        {
            Approved = 5,
            Canceled = 10,
            Completed = 15,
            Dispatched = 20,
            Draft = 25,
            Open = 30,
            Pending = 35
        }

        public enum RecurType
        {
            Weekly = 5,
            EveryNumOfMonths = 10,
            EveryNumOfWeeks = 15,
            DateEveryMonth = 20,
            DayEveryMonth = 25,
            Monthly = 30
        }


        public enum ReminderRecurringFrequencyType
        {
            Daily = 5,
            Weekly = 10,
            Monthly = 15
        }

        public enum ReminderTypes
        {
            CustomerAppointment = 5
        }

        /// <summary>
        /// Repeats DefaultResourceEnum's names and values and adds None = 0, so casting a value
        /// between the two through int keeps the same name.
        /// </summary>
        public enum ResourceListType
        {
            None = 0,
            Employees = 5,
            Beds = 10,
            Rooms = 15,
            EmployeesAndBeds = 20,
            EmployeesAndrooms = 25,
            BedsAndRooms = 30,
            EmployeesBedsAndRooms = 35

        }

        public enum ResourceTypes
        {
            /// <summary>
            /// All is 0, so an unset ResourceTypes means All, not a specific resource.
            /// </summary>
            All = 0,
            Employee = 5,
            Bed = 10,
            Room = 15
        }

        /// <summary>
        /// Values skip 10, so casting 10 to SchedulerTheme gives a value with no name.
        /// </summary>
        public enum SchedulerTheme
        {
            Light = 5,
            Vista = 15,
            Silver = 20,
            Lila = 25,
            Windows2003 = 30,
            Standard = 35
        }

        /// <summary>
        /// Each value equals its minute count, so (int)Minute30 is 30 and (int)Minute60 is 60.
        /// </summary>
        public enum SchedulingDefaultApptInterval
        {
            Minute5 = 5,
            Minute10 = 10,
            Minute15 = 15,
            Minute20 = 20,
            Minute30 = 30,
            Minute60 = 60
        }

        public enum SchedulingViewType
        {
            DayView = 5,
            WeekView = 10,
            MonthView = 15,
        }

        public enum SkinTypes
        {
            Fair = 5,
            Medium = 10,
            Light = 15,
            Dark = 20
        }

        /// <summary>
        /// Unlike the other sets, these step by 1 from 0, so PartsLabor is the default value.
        /// </summary>
        public enum TaxationTypes
        {
            PartsLabor = 0,
            MultiLine = 1,
        }

        public enum TransactionTypes
        {
            Order = 5,
            SalesTicket = 10,
            Expenses = 15,
            /// <summary>
            /// Tax1Collected and Tax2Collected are 20 and 21, breaking the step of 5 used by the
            /// other members.
            /// </summary>
            Tax1Collected = 20,
            Tax2Collected = 21,
            Costing = 25,
            Payment = 30,
            ReceivablesInvoiceTotal = 35,
            FinanceCharge = 40
        }
    }
}
