/*
 * Console host that loads the plugin and unloads it on Enter.
 */
#:project ../src/Plugin.csproj
// Пример: роль iikoFront.
using var entryPoint = new Plugin.EntryPoint();
Console.WriteLine("Плагин загружен. Enter — выгрузить.");
Console.ReadLine();
