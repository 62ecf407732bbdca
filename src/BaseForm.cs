/*
 * Base form model with a Feedback text capped at 500 characters; its label and length error come
 * from resource classes.
 */
using Landeza.Shared.Resources;
using System.ComponentModel.DataAnnotations;

namespace Landeza.Shared
{
    public class BaseForm
    {
        [Display(Name = nameof(FieldsNameResource.Feedback), ResourceType = typeof(FieldsNameResource))]
        [MaxLength(500, ErrorMessageResourceName = nameof(ErrorsResource.MaxLengthString),
            ErrorMessageResourceType = typeof(ErrorsResource))]
        public string Feedback { get; set; }
    }
}
