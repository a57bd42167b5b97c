namespace VelsaRex
{
    /// <summary>
    /// Презентер главного окна
    /// </summary>
    public class Presenter
    {
        /// <summary>
        /// Представление, с которым работает презентер
        /// </summary>
        private readonly IView view;

        public Presenter(IView view)
        {
            this.view = view;
        }
    }
}
