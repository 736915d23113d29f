// Stand-in for the in-house CSR framework (not served): model binding from the request and DataAnnotations validation.
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using System.Web;

namespace CSR.Web.Mvc
{
    public class ModelState
    {
        private readonly Func<HttpRequest> request;

        internal ModelState(Func<HttpRequest> request)
        {
            this.request = request;
        }

        /// <summary>
        /// A new T whose public settable properties of simple type are read from the request by name
        /// (query string, form, cookies, server variables, as Request[name]); values that are
        /// missing or do not convert leave the property as T's constructor set it.
        /// </summary>
        public T Get<T>()
        {
            T model = Activator.CreateInstance<T>();
            HttpRequest r = request();
            foreach (PropertyInfo p in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!p.CanWrite || p.GetIndexParameters().Length > 0 || !RequestValue.IsSimple(p.PropertyType))
                {
                    continue;
                }
                object value;
                if (RequestValue.TryConvert(r[p.Name], p.PropertyType, out value))
                {
                    p.SetValue(model, value, null);
                }
            }
            return model;
        }

        /// <summary>Runs the DataAnnotations attributes of the model's properties (all of them, not only [Required]).</summary>
        public bool IsValid<T>(T model)
        {
            if (model == null)
            {
                return false;
            }
            var results = new List<ValidationResult>();
            return Validator.TryValidateObject(model, new ValidationContext(model, null, null), results, true);
        }
    }
}
