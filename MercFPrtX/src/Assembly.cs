using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Общие сведения об этой сборке предоставляются следующим набором 
// атрибутов. Измените значения этих атрибутов для изменения сведений,
// связанных со сборкой.
[assembly: AssemblyTitle("MercFPrt")]
[assembly: AssemblyDescription("Драйвер принтера ПСИ Меркурий 180Ф")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("Кассовые решения")]
[assembly: AssemblyProduct("MercFPrt")]
[assembly: AssemblyCopyright("Copyright © Кассовые решения 2015-2016")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

// Параметр ComVisible со значением false делает типы в сборке невидимыми 
// для COM-компонентов. Если требуется обратиться к типу в этой сборке через 
// COM, задайте атрибуту ComVisible значение true для этого типа.
[assembly: ComVisible(true)]

// Следующий GUID служит для идентификации библиотеки типов, если этот проект будет видимым для COM.
[assembly: Guid("c5b9c0b3-76ae-4deb-a9a8-b67b901fba61")]

// Сведения о версии сборки состоят из следующих четырех значений:
//
//      Основной номер версии
//      Дополнительный номер версии 
//      Номер сборки
//      Редакция
//
[assembly: AssemblyVersion("1.4.0.0")]
[assembly: AssemblyFileVersion("1.4.0.0")]
