namespace EecOne.Common.Settings
{
    public interface ISetSettingAsDefault
    {
        /// <summary>
        /// Sets the value of the setting to its default.
        /// </summary>
        void SetAsDefault();
    }
}
