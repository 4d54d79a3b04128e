/*
 * Wraps a business object for data binding: replacing it raises a change notification for all
 * properties, and any raised notification marks the wrapper dirty.
 */
namespace Fenvirix.Motor.Client.Core
{
    public abstract class BusinessProxyBase<T> : NotifyModelBase where T : class
    {
        public T BusinessModel
        {
            get { return businessModel; }
            set
            {
                // T is a class, so this compares references; reassigning the same instance raises
                // nothing and leaves IsDirty unchanged.
                if (businessModel != value)
                {
                    businessModel = value;
                    NotifyChanged();
                }
            }
        }
        protected T businessModel = default(T);
        public BusinessProxyBase(T businessModel)
        {
            // Sets the field directly, so construction raises no notification and IsDirty starts
            // false.
            this.businessModel = businessModel;
        }
        private bool _isDirty;
        public virtual bool IsDirty
        {
            get { return _isDirty; }
            set { _isDirty = value; }
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            IsDirty = true;
        }

        public void NotifyChanged()
        {
            this.OnPropertyChanged(null);
        }
    }
}
