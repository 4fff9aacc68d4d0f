/*
 * Supports tests of data-annotation rules on model classes. ValidateModel runs MVC's model
 * validator for the object's runtime type against a mocked ControllerContext and collects the
 * failures by member name. GetValidationAttributes reads the validation attributes off a single
 * property, and Contains and GetAttribute then search that list by attribute type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using System.Linq.Expressions;
using System.Reflection;

using Moq;
using System.Linq;

namespace ValmeNia.ModelVirtualCasting.Web.Tests.Utils
{
    public static class ModelTestHelper
    {
        /// <summary>
        /// Validate a model with its validation attributes
        /// </summary>
        /// <param name="model">Model to validate</param>
        /// <returns>Dictionary of Key (Property), Value (Brokenrule Message)</returns>
        public static Dictionary<string, string> ValidateModel(object model)
        {
            if (model == null) throw new ArgumentNullException("model");

            var controllerContext = new Mock<ControllerContext>().Object;
            ModelValidator validator = ModelValidator.GetModelValidator(ModelMetadataProviders.Current.GetMetadataForType(() => model, model.GetType()), controllerContext);

            var result = new Dictionary<string, string>();

            // Each failure is added under its member name, so a second failure for the same member
            // makes Add throw. An object-level failure with a null MemberName would throw as well.
            foreach (var r in validator.Validate(null))
            {
                result.Add(r.MemberName, r.Message);
            }

            return result;

        }

        public static List<ValidationAttribute> GetValidationAttributes<T>(Expression<Func<T, object>> property)
        {

            MemberInfo info = Helpers.GetMemberInfo<T>(property);

            var attributes = info.GetCustomAttributes(typeof(ValidationAttribute), true);

            return new List<ValidationAttribute>(attributes.Cast<ValidationAttribute>());
    
        }
           
        public static bool Contains<T>(this IEnumerable<Object> items) where T : class
        {
            return (GetAttribute<T>(items) != null);
        }

        public static T GetAttribute<T>(this IEnumerable<Object> items) where T : class
        {
            // Takes the first item that is a T, subclasses included, and gives null when nothing
            // matches or the list is empty.
            object item = items.Where(i => i is T).FirstOrDefault();

            if (item != null)
                return (T)item;

            return null;
        }
    }
}
