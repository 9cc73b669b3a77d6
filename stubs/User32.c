/*
 * Stand-in for Windows' User32.dll under Mono (not the real library): Mono loads it as
 * libUser32.so beside FGDDownloader.exe. Only SendMessage with LB_SETSEL, which
 * ControlUtil.SelectAll sends, is done: through Mono's embedding API it finds the ListBox of the
 * handle (Control.FromHandle) and calls ListBox.SetSelected for the item lParam, or for every
 * item when lParam is -1.
 * Build: gcc -shared -fPIC $(pkg-config --cflags mono-2) -o libUser32.so User32.c
 */
#include <stdint.h>
#include <mono/metadata/image.h>
#include <mono/metadata/class.h>
#include <mono/metadata/object.h>

#define LB_SETSEL 389
#define LB_ERR (-1)

static MonoObject *invoke(MonoClass *klass, const char *name, int argc, MonoObject *target, void **args)
{
    MonoObject *exception = NULL;
    MonoMethod *method = mono_class_get_method_from_name(klass, name, argc);
    MonoObject *result = method ? mono_runtime_invoke(method, target, args, &exception) : NULL;
    return exception ? NULL : result;
}

int SendMessage(intptr_t hWnd, int msg, int wParam, int lParam)
{
    MonoImage *image = mono_image_loaded("System.Windows.Forms");
    if (msg != LB_SETSEL || image == NULL) return LB_ERR;

    MonoClass *control = mono_class_from_name(image, "System.Windows.Forms", "Control");
    MonoClass *listBox = mono_class_from_name(image, "System.Windows.Forms", "ListBox");
    void *args[2] = { &hWnd, NULL };
    MonoObject *box = invoke(control, "FromHandle", 1, NULL, args);
    if (box == NULL || !mono_object_isinst(box, listBox)) return LB_ERR;

    MonoObject *items = invoke(listBox, "get_Items", 0, box, NULL);
    MonoObject *count = items ? invoke(mono_object_get_class(items), "get_Count", 0, items, NULL) : NULL;
    if (count == NULL) return LB_ERR;

    int first = lParam < 0 ? 0 : lParam;
    int last = lParam < 0 ? *(int *)mono_object_unbox(count) : lParam + 1;
    MonoBoolean selected = wParam != 0;
    for (int index = first; index < last; index++)
    {
        args[0] = &index;
        args[1] = &selected;
        if (invoke(listBox, "SetSelected", 2, box, args) == NULL && index == first && lParam >= 0) return LB_ERR;
    }
    return 0;
}
