/*
 * Holds the fields a new user supplies when registering, with data annotations that validate each
 * value and label it from resource strings. Display orders place the fields as user name, friendly
 * name, email, then security question and answer.
 */
using System.Net.Mail;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using ValmeNia.ModelVirtualCasting.Web.RiaServices.Resources;

namespace ValmeNia.ModelVirtualCasting.Web.RiaServices
{
    public sealed class RegistrationData
    {
        /// <summary>
        /// Only letters, digits and underscores, 4 to 255 characters; the pattern alone would
        /// accept an empty string, but Required and the minimum length reject it.
        /// </summary>
        [RegularExpression(@"^[a-zA-Z0-9_]*$", 
            ErrorMessageResourceName = "ValidationErrorInvalidUserName", 
            ErrorMessageResourceType = typeof(ValidationErrorResources))]
        [StringLength(255, MinimumLength = 4, 
            ErrorMessageResourceName = "ValidationErrorBadUserNameLength", 
            ErrorMessageResourceType = typeof(ValidationErrorResources))]
        [Required(ErrorMessageResourceName = "ValidationErrorRequiredField", 
            ErrorMessageResourceType = typeof(ValidationErrorResources))]
        [Display(Order = 0, Name = "UserNameLabel", 
            ResourceType = typeof(RegistrationDataResources))]
        [Key]
        public string UserName { get; set; }

        /// <summary>
        /// Marked as a key together with UserName, so the two form the identity. The pattern takes
        /// a local part of word characters, hyphens and dots, then either a bracketed numeric
        /// prefix or dotted labels, ending in 2 to 4 letters or 1 to 3 digits.
        /// </summary>
        [Key]
        [Required(ErrorMessageResourceName = "ValidationErrorRequiredField", 
            ErrorMessageResourceType = typeof(ValidationErrorResources))]
        [Display(Order = 2, Name = "EmailLabel", 
            ResourceType = typeof(RegistrationDataResources))]
        [RegularExpression(@"^([\w-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$",
            ErrorMessageResourceName = "ValidationErrorInvalidEmail",
            ErrorMessageResourceType = typeof(ValidationErrorResources))]
        public string Email { get; set; }

        /// <summary>
        /// Optional, up to 255 characters.
        /// </summary>
        [StringLength(255, MinimumLength = 0, 
            ErrorMessageResourceName = "ValidationErrorBadFriendlyNameLength", 
            ErrorMessageResourceType = typeof(ValidationErrorResources))]
        [Display(Order = 1, Name = "FriendlyNameLabel", Description = "FriendlyNameDescription", 
            ResourceType = typeof(RegistrationDataResources))]
        public string FriendlyName { get; set; }

        /// <summary>
        /// Question and answer are both required.
        /// </summary>
        [Display(Order = 5, Name = "SecurityQuestionLabel", 
            ResourceType = typeof(RegistrationDataResources))]
        [Required(ErrorMessageResourceName = "ValidationErrorRequiredField", 
            ErrorMessageResourceType = typeof(ValidationErrorResources))]
        public string Question { get; set; }

        [Required(ErrorMessageResourceName = "ValidationErrorRequiredField", 
            ErrorMessageResourceType = typeof(ValidationErrorResources))]
        [Display(Order = 6, Name = "SecurityAnswerLabel", 
            ResourceType = typeof(RegistrationDataResources))]
        public string Answer { get; set; }
    }
}
