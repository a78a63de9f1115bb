/*
 * Contract for a carousel processor, where each method takes the view plus any number of
 * ProcessorItem arguments. Init, Change and Clean run synchronously, while Navigate, Reset and
 * Proceed return tasks that callers can await.
 */
using System.Threading.Tasks;

using RenveRio.Mobile.Ui.Controls.CustomCarouselView.Utility;

namespace RenveRio.Mobile.Ui.Controls.CustomCarouselView.Processors
{
    public interface IProcessor
    {
        void Init(CarouselView cardsView, params ProcessorItem[] items);

        void Change(CarouselView cardsView, double value, params ProcessorItem[] items);

        Task Navigate(CarouselView cardsView, params ProcessorItem[] items);

        Task Reset(CarouselView cardsView, params ProcessorItem[] items);

        Task Proceed(CarouselView cardsView, params ProcessorItem[] items);

        void Clean(CarouselView cardsView, params ProcessorItem[] items);
    }
}
