/*
 * FluentValidation rules for AppConfig: validation fails when UserToken is null or holds no
 * entries.
 */
using CyreRen.Domain.Entities;
using FluentValidation;

namespace CyreRen.Domain.Validators
{
    public class AppConfigValidator : AbstractValidator<AppConfig>
    {
        public AppConfigValidator()
        {
            RuleFor(config => config.UserToken).NotEmpty();
        }
    }
}
