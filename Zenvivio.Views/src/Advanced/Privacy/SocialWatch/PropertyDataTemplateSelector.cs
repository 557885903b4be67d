/*
 * Picks the template for a social watch history record: a record whose ThreatCount is above zero
 * gets ItemsFoundTemplate, while a null item or a count of zero or less gets NoItemsFoundTemplate.
 */
using System.Windows;
using System.Windows.Controls;
using ViewModels.Application.Advanced.Privacy.SocialWatch;

namespace Views.Application.Advanced.Privacy.SocialWatch
{
    public class PropertyDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate NoItemsFoundTemplate { get; set; }
        public DataTemplate ItemsFoundTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item != null)
            {
                // A non-null item must be a SocialWatchHistoryRecordViewModel, because the direct
                // cast throws for any other type.
                var socialWatchProperty = (SocialWatchHistoryRecordViewModel)item;
                if (socialWatchProperty.ThreatCount <= 0)
                    return NoItemsFoundTemplate;

                return ItemsFoundTemplate;
            }

            return NoItemsFoundTemplate;
        }
    }
}
