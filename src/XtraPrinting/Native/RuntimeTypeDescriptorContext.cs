/*
 * Provides a minimal ITypeDescriptorContext that pairs one PropertyDescriptor with the object that
 * owns it. This lets TypeConverters and UI type editors run outside a design surface. There is no
 * container, change notifications do nothing, and a change is never vetoed. The static
 * GetStandardValues helper asks a converter for its standard values under such a context and
 * copies them into a plain array.
 */
using System.Collections;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;

namespace DevExpress.XtraPrinting.Native
{
    using System;

    [ComVisible(true)]
    public class RuntimeTypeDescriptorContext : ITypeDescriptorContext, IServiceProvider
    {
        private object instance;
        private PropertyDescriptor propDesc;

        public static object[] GetStandardValues(ITypeDescriptorContext context, TypeConverter converter)
        {
            object[] destinationArray = null;
            // The result stays null, not an empty array, when there is no converter or it does not
            // offer standard values. Callers must check for null.
            if ((converter != null) && converter.GetStandardValuesSupported(context))
            {
                ICollection standardValues = converter.GetStandardValues(context);
                // The array is sized from the collection's Count before CopyTo, so it holds
                // exactly the standard values in their original order.
                destinationArray = new object[standardValues.Count];
                standardValues.CopyTo(destinationArray, 0);
            }
            return destinationArray;
        }

        public RuntimeTypeDescriptorContext(PropertyDescriptor propDesc, object instance)
        {
            this.propDesc = propDesc;
            this.instance = instance;
        }

        /// <summary>
        /// Only requests for PropertyDescriptor are answered; every other service type yields null.
        /// The method is virtual so a subclass can add services.
        /// </summary>
        public virtual object GetService(Type serviceType)
        {
            if (serviceType == typeof(PropertyDescriptor))
            {
                return this.propDesc;
            }
            return null;
        }

        public virtual void OnComponentChanged()
        {
        }

        /// <summary>
        /// Returning true tells the caller the pending change may go ahead.
        /// </summary>
        public virtual bool OnComponentChanging()
        {
            return true;
        }

        public object Instance
        {
            get
            {
                return this.instance;
            }
        }

        public PropertyDescriptor PropertyDescriptor
        {
            get
            {
                return this.propDesc;
            }
        }

        public virtual IContainer Container
        {
            get
            {
                return null;
            }
        }
    }
}
