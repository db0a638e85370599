/*
 * Holds one user's keyboard shortcut setting for a module action, mapped through Dapper.Contrib to
 * the KeyboardShortcut table. Alt, Control and Shift each come as a default flag and a current
 * flag, and a default key string and a new key string sit beside them. Equals compares every
 * property except RowIndex. Copy assigns every property that Equals reads, plus RowIndex.
 */
using System;

using Dapper.Contrib.Extensions;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 键盘快捷方式表映射
    /// </summary>
    [Serializable]
    [Table("KeyboardShortcut")]
    public class KeyboardShortcutEntity : BaseEntity, IEquatable<KeyboardShortcutEntity>
    {
        public long UserId { get; set; }

        /// <summary>
        /// Starts at int.MaxValue rather than 0. Equals ignores it, so two instances that differ
        /// only in RowIndex compare equal.
        /// </summary>
        public int RowIndex { get; set; } = int.MaxValue;

        public int ModuleSort { get; set; }

        public string ModuleName { get; set; }

        public string MethodLocation { get; set; }

        public bool ParametricMethod { get; set; }

        public string BindControlLocation { get; set; } = string.Empty;

        public string ControlText { get; set; }

        public bool DefaultAlt { get; set; }

        public bool Alt { get; set; }

        public bool DefaultControl { get; set; }

        public bool Control { get; set; }

        public bool DefaultShift { get; set; }

        public bool Shift { get; set; }

        public bool MandatoryFunctionKeys { get; set; }

        public string DefaultKey { get; set; } = string.Empty;

        public string NewKey { get; set; } = string.Empty;

        /// <summary>
        /// ShowHelpPage, ShowKeyValue and ShowConfig start true, while the three Main display flags
        /// start false; all six take part in Equals.
        /// </summary>
        public bool ShowHelpPage { get; set; } = true;

        public bool ShowKeyValue { get; set; } = true;

        public int KeyGroup { get; set; }

        public bool JudgeExecute { get; set; }

        public bool ShowConfig { get; set; } = true;

        public bool MainShowConfig { get; set; }

        public bool MainShow { get; set; }

        public bool MainMoreShow { get; set; }

        /// <summary>
        /// Checks properties in declaration order and returns false at the first mismatch; a null
        /// other gives false. Strings compared with != use ordinal value comparison, so null and an
        /// empty string differ. Example: two fresh instances with nothing set are equal, since
        /// ModuleName, MethodLocation and ControlText are null on both and every default matches.
        /// </summary>
        public bool Equals(KeyboardShortcutEntity other)
        {
            if (other == null)
                return false;
            if (this.UserId != other.UserId)
                return false;
            if (this.ModuleSort != other.ModuleSort)
                return false;
            if (this.ModuleName != other.ModuleName)
                return false;
            // Unlike ModuleName, MethodLocation and ControlText, the BindControlLocation, DefaultKey
            // and NewKey checks call Equals on this instance, so a null one of those here throws
            // NullReferenceException; the initializers keep those three non-null unless set to
            // null.
            if (this.MethodLocation != other.MethodLocation)
                return false;
            // For a bool, Equals gives the same result as the != used for the other flags.
            if (!this.ParametricMethod.Equals(other.ParametricMethod))
                return false;
            if (!this.BindControlLocation.Equals(other.BindControlLocation))
            {
                return false;
            }

            if (this.ControlText != other.ControlText)
            {
                return false;
            }

            // Default and current modifier flags are compared separately, so matching current keys
            // with different stored defaults still count as a mismatch.
            if (this.DefaultAlt != other.DefaultAlt)
                return false;
            if (this.Alt != other.Alt)
                return false;
            if (this.DefaultControl != other.DefaultControl)
                return false;
            if (this.Control != other.Control)
                return false;
            if (this.DefaultShift != other.DefaultShift)
                return false;
            if (this.Shift != other.Shift)
                return false;
            if (this.MandatoryFunctionKeys != other.MandatoryFunctionKeys)
                return false;
            if (!this.DefaultKey.Equals(other.DefaultKey))
                return false;
            if (!this.NewKey.Equals(other.NewKey))
                return false;
            if (this.ShowHelpPage != other.ShowHelpPage)
                return false;
            if (this.ShowKeyValue != other.ShowKeyValue)
                return false;
            // None of these checks depends on another; their order only decides which mismatch
            // returns first.
            if (this.KeyGroup != other.KeyGroup)
            {
                return false;
            }

            if (this.JudgeExecute != other.JudgeExecute)
            {
                return false;
            }

            if (this.ShowConfig != other.ShowConfig)
                return false;
            if (this.MainShowConfig != other.MainShowConfig)
                return false;
            if (this.MainShow != other.MainShow)
                return false;
            if (this.MainMoreShow != other.MainMoreShow)
                return false;
            return true;
        }

        /// <summary>
        /// Assigns each property from other, including RowIndex, which Equals skips. A null other
        /// throws NullReferenceException on the first read. Strings are shared by reference, but
        /// they are immutable, so giving other a new value later does not change this instance.
        /// </summary>
        public void Copy(KeyboardShortcutEntity other)
        {
            this.UserId = other.UserId;
            this.ModuleSort = other.ModuleSort;
            this.RowIndex = other.RowIndex;
            this.ModuleName = other.ModuleName;
            this.MethodLocation = other.MethodLocation;
            this.ParametricMethod = other.ParametricMethod;
            this.BindControlLocation = other.BindControlLocation;
            this.ControlText = other.ControlText;
            this.DefaultAlt = other.DefaultAlt;
            this.Alt = other.Alt;
            this.DefaultControl = other.DefaultControl;
            this.Control = other.Control;
            this.DefaultShift = other.DefaultShift;
            this.Shift = other.Shift;
            this.MandatoryFunctionKeys = other.MandatoryFunctionKeys;
            this.DefaultKey = other.DefaultKey;
            this.NewKey = other.NewKey;
            this.ShowHelpPage = other.ShowHelpPage;
            this.ShowKeyValue = other.ShowKeyValue;
            this.KeyGroup = other.KeyGroup;
            this.JudgeExecute = other.JudgeExecute;
            this.ShowConfig = other.ShowConfig;
            this.MainShowConfig = other.MainShowConfig;
            this.MainShow = other.MainShow;
            this.MainMoreShow = other.MainMoreShow;
        }
    }
}
